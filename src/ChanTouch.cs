/*
 * Detects the winning touch and fires the win effects once. When touchh.PressTouch equals this
 * object's ChanWin while touchh.chanover is false, Update raises all nine Teethdown flags and Win.
 * The second block then plays Wina a single time, guarded by Winok, and sets the static winguia,
 * winsok and winunlock flags.
 */
using UnityEngine;

public class ChanTouch : MonoBehaviour {
	public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button1Size = new Vector2(0.5f, 0.5f);
	public bool Win;
	public int ChanWin;
	public AudioClip Wina;
	public bool WinAudio;
	public bool Winok;
		public static bool winsok;
		public static bool winguia;
		public static bool winunlock; 
	void Start () {
		Win = false;
		Winok = false;
		winunlock = false;
	}

	void Update () {
		if(touchh.PressTouch == ChanWin && touchh.chanover == false){
			print("WIN");
			touchh.Teethdown11 = true;
			touchh.Teethdown22 = true;
			touchh.Teethdown33 = true;
			touchh.Teethdown44 = true;
			touchh.Teethdown55 = true;
			touchh.Teethdown66 = true;
			touchh.Teethdown77 = true;
			touchh.Teethdown88 = true;
			touchh.Teethdown99 = true;
			Win = true;
			WinAudio = true;
		}
		if (WinAudio == true && Winok == false) {
						audio.PlayOneShot(Wina);
						WinAudio = false;
						Winok = true;
			winguia = true;
			winsok = true;
			winunlock = true;
				} 
	}
}
