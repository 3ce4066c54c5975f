/*
 * Tracks wins for challenge eight. It restores C8Wins, shows the target and the count, clears
 * ChanTouch.winsok and adds a saved win while below WinCanGo, and sets CanGoC9 once the two are
 * equal.
 */
using UnityEngine;

public class WinWin8 : MonoBehaviour {
	public static int C8Wins;
	
	public int WinCanGo;
	
		public static bool CanGoC9;
	
	// Use this for initialization
	void Start () {
	
		C8Wins = 	PlayerPrefs.GetInt("C8Wins",0);
	}
	
	// Update is called once per frame
	void Update () {
		
		guiText.text = "Win" + 	WinCanGo + "/" + C8Wins;
		
		if(ChanTouch.winsok == true){
		
	
		ChanTouch.winsok = false;

		if(C8Wins < WinCanGo){
		 
		
		C8Wins += 1;
		
		PlayerPrefs.SetInt("C8Wins", C8Wins);
		 
		}
		}
		
		
		if(C8Wins == WinCanGo){
		 CanGoC9 = true;
		}
		
	}
}
