/*
 * Tracks wins for challenge one. It loads the saved count, shows the target and the count, adds
 * one for each ChanTouch.winsok signal up to WinCanGo while saving it, then sets CanGoC2.
 */
using UnityEngine;

public class WinWin : MonoBehaviour {
	public static int C1Wins;
	
	public int WinCanGo;
	public static bool CanGoC2;
	
	// Use this for initialization
	void Start () {
	
		C1Wins = 	PlayerPrefs.GetInt("C1Wins",0);
	}
	
	// Update is called once per frame
	void Update () {
		
		guiText.text = "Win" + 	WinCanGo+ "/" + C1Wins;
		
		if(ChanTouch.winsok == true){
		
	
		ChanTouch.winsok = false;

		if(C1Wins < WinCanGo){
		 
		
		C1Wins += 1;
		
		PlayerPrefs.SetInt("C1Wins", C1Wins);

		}
		}
	
	if(C1Wins == WinCanGo){
		 CanGoC2 = true;
	}
		
		
	}
}
