/*
 * Tracks wins for challenge five. It loads the count at start, and each ChanTouch.winsok signal is
 * cleared and counted up to the WinCanGo limit and saved; when the count reaches the limit,
 * CanGoC6 becomes true.
 */
using UnityEngine;

public class WinWin5 : MonoBehaviour {
	public static int C5Wins;
	
	public int WinCanGo;
	
	public static bool CanGoC6;
	
	// Use this for initialization
	void Start () {
	
		C5Wins = 	PlayerPrefs.GetInt("C5Wins",0);
	}
	
	// Update is called once per frame
	void Update () {
		
		guiText.text = "Win" + 	WinCanGo + "/" + C5Wins;
		
		if(ChanTouch.winsok == true){
		
	
		ChanTouch.winsok = false;

		if(C5Wins < WinCanGo){
		 
		C5Wins += 1;
		
		PlayerPrefs.SetInt("C5Wins", C5Wins);
	}
	}
	
	if(C5Wins == WinCanGo){
		 CanGoC6 = true;
		}
	}
}
