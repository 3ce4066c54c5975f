/*
 * Tracks wins for challenge four. It restores the saved count, shows the target and the count,
 * consumes ChanTouch.winsok to add a win below WinCanGo and persist it, and sets CanGoC5 once the
 * target is reached.
 */
using UnityEngine;

public class WinWin4 : MonoBehaviour {
	public static int C4Wins;
	
	public int WinCanGo;
	
		public static bool CanGoC5;
	
	// Use this for initialization
	void Start () {
	
		C4Wins = 	PlayerPrefs.GetInt("C4Wins",0);
	}
	
	// Update is called once per frame
	void Update () {
		
		guiText.text = "Win" + 	WinCanGo + "/" + C4Wins;
		
		if(ChanTouch.winsok == true){
		
	
		ChanTouch.winsok = false;

		if(C4Wins < WinCanGo){
		 
		C4Wins += 1;
		
		PlayerPrefs.SetInt("C4Wins", C4Wins);

		}
		}
		
		if(C4Wins == WinCanGo){
		 CanGoC5 = true;
		}
		
	}
}
