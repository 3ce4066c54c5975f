/*
 * Tracks wins for challenge seven. It reads the saved C7Wins, displays the target and the count,
 * counts each ChanTouch.winsok signal until WinCanGo while saving the new total, then sets
 * CanGoC8.
 */
using UnityEngine;

public class WinWin7 : MonoBehaviour {
	public static int C7Wins;
	
	public int WinCanGo;
	
		public static bool CanGoC8;
	
	// Use this for initialization
	void Start () {
	
		C7Wins = 	PlayerPrefs.GetInt("C7Wins",0);
	}
	
	// Update is called once per frame
	void Update () {
		
		guiText.text = "Win" + 	WinCanGo + "/" + C7Wins;
		
		if(ChanTouch.winsok == true){
		
	
		ChanTouch.winsok = false;

		if(C7Wins < WinCanGo){
		 
		C7Wins += 1;
		PlayerPrefs.SetInt("C7Wins", C7Wins);
		 
		}
		}
		
		if(C7Wins == WinCanGo){
		 CanGoC8 = true;
		}
		
	}
}
