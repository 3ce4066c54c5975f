/*
 * Tracks wins for challenge two. It loads its saved count, displays the target and the count,
 * takes each ChanTouch.winsok signal as one win up to WinCanGo, saves it, and then sets CanGoC3.
 */
using UnityEngine;

public class WinWin2 : MonoBehaviour {
	public static int C2Wins;
	
	public int WinCanGo;
		public static bool CanGoC3;
	
	// Use this for initialization
	void Start () {
	
		C2Wins = 	PlayerPrefs.GetInt("C2Wins",0);
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		guiText.text = "Win" + 	WinCanGo+ "/" + C2Wins;
		
		if(ChanTouch.winsok == true){
		
	
		ChanTouch.winsok = false;

		if(C2Wins < WinCanGo){
		 

		C2Wins += 1;
		
		PlayerPrefs.SetInt("C2Wins", C2Wins);

		}
		}
		
		if(C2Wins == WinCanGo){
		 CanGoC3 = true;
		}
		
	}
}
