/*
 * Tracks wins for challenge three. It reads C3Wins from PlayerPrefs, clears each ChanTouch.winsok
 * signal and counts it up to WinCanGo, saving each change, and sets CanGoC4 when the count reaches
 * the target.
 */
using UnityEngine;

public class WinWin3 : MonoBehaviour {
	public static int C3Wins;
	
	public int WinCanGo;
	
		public static bool CanGoC4;
	
	// Use this for initialization
	void Start () {
	
		C3Wins = 	PlayerPrefs.GetInt("C3Wins",0);
	}
	
	// Update is called once per frame
	void Update () {
		
		guiText.text = "Win" + 	WinCanGo+ "/" + C3Wins;
		
		if(ChanTouch.winsok == true){
		
	
		ChanTouch.winsok = false;

		if(C3Wins < WinCanGo){
		 
		C3Wins += 1;
		
		PlayerPrefs.SetInt("C3Wins", C3Wins);

		}
		}
	
		if(C3Wins == WinCanGo){
		 CanGoC4 = true;
		}
	}
}
