/*
 * Tracks wins for challenge six. It loads its saved total, updates the label each frame, adds and
 * saves one win per ChanTouch.winsok signal up to WinCanGo, and sets CanGoC7 at the target.
 */
using UnityEngine;

public class WinWin6 : MonoBehaviour {
	public static int C6Wins;
	
	public int WinCanGo;
	
		public static bool CanGoC7;
	
	// Use this for initialization
	void Start () {
	
		C6Wins = 	PlayerPrefs.GetInt("C6Wins",0);
	}
	
	// Update is called once per frame
	void Update () {
				
		
		guiText.text = "Win" + 	WinCanGo + "/" + C6Wins;
		
		if(ChanTouch.winsok == true){
		
	
		ChanTouch.winsok = false;

		if(C6Wins < WinCanGo){
		 
		
		C6Wins += 1;
		
		PlayerPrefs.SetInt("C6Wins", C6Wins);
		}
		}
	
	if(C6Wins == WinCanGo){
		 CanGoC7 = true;
		}
		
	}
}
