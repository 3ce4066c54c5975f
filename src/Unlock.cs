/*
 * Shows completion buttons for a challenge scene once its win target has been reached. On each
 * OnGUI pass it checks, for levelcango values 9 to 16, that the matching WinWin class's static win
 * counter equals a fixed target and that ChanTouch.winunlock is set. Only then does it draw a
 * labelled button and an unlabelled one, and clicking either returns to the ChanMenu scene. The
 * target is 5 for values 9 to 11, 10 for 12 and 13, 15 for 14, and 20 for 15 and 16.
 */
using UnityEngine;

public class Unlock : MonoBehaviour {

	public Vector2 Button1Pos = new Vector2(0.5f,0.5f) ;
	public Vector2 Button1Size = new Vector2(265.4f,220.7f) ;
	public Vector2 ButtonlkPos = new Vector2(0.26f,0.37f) ;
	public Vector2 ButtonlkSize = new Vector2(128,128) ;
	
	public GUISkin StartSkin;
	public GUISkin StartSkin2;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
		void OnGUI (){		
	

	// StartSkin is set again before every block because the block before it may have left
	// StartSkin2 active after drawing its second button.
	GUI.skin = StartSkin;
	// The test is exact equality, so it holds only while the counter is exactly 5. The counter
	// stops rising at WinWin's WinCanGo, so that inspector value decides whether 5 is ever reached
	// and kept.
	if(PlayMenu.levelcango == 9 && WinWin.C1Wins == 5 && ChanTouch.winunlock == true){
	
	// With a screen 1024 wide and the defaults 0.5 and 265.4, left = 512 - 132.7 = 379.3.
	if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 ,Button1Size.x , Button1Size.y),"Complete!!!  Back")){
		print ("go");
		
		Application.LoadLevel("ChanMenu");
		}
	
	// The second button has empty text, so its whole look comes from StartSkin2's button style.
	GUI.skin = StartSkin2;	
	
	// By default it sits at fractions 0.26 and 0.37 and is 128 pixels square. On a 1000 by 800
	// screen, left = 260 - 64 = 196 and top = 296 - 64 = 232.
	if(GUI.Button(new Rect(Screen.width * ButtonlkPos.x - ButtonlkSize.x / 2, Screen.height * ButtonlkPos.y - ButtonlkSize.y /2 ,ButtonlkSize.x , ButtonlkSize.y ),"")){
		print ("go");
		Application.LoadLevel("ChanMenu");
	}		
	}
		
		GUI.skin = StartSkin;
		// Same pattern for levelcango 10, reading WinWin2's counter; because levelcango holds one
		// value, at most one block draws in a pass.
		if(PlayMenu.levelcango == 10 && WinWin2.C2Wins == 5 && ChanTouch.winunlock == true){
			
		if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 ,Button1Size.x , Button1Size.y),"Complete!!!  Back")){
			print ("go");
			
			Application.LoadLevel("ChanMenu");
		}
		
		GUI.skin = StartSkin2;
		
		if(GUI.Button(new Rect(Screen.width * ButtonlkPos.x - ButtonlkSize.x / 2, Screen.height * ButtonlkPos.y - ButtonlkSize.y /2 ,ButtonlkSize.x , ButtonlkSize.y ),"")){
			print ("go");
			Application.LoadLevel("ChanMenu");
		}	
		}
		
		GUI.skin = StartSkin;
		if(PlayMenu.levelcango == 11 && WinWin3.C3Wins == 5 && ChanTouch.winunlock == true){
			
		if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 ,Button1Size.x , Button1Size.y),"Complete!!!  Back")){
			print ("go");
			
			Application.LoadLevel("ChanMenu");
		}
		
		GUI.skin = StartSkin2;
		
		if(GUI.Button(new Rect(Screen.width * ButtonlkPos.x - ButtonlkSize.x / 2, Screen.height * ButtonlkPos.y - ButtonlkSize.y /2 ,ButtonlkSize.x , ButtonlkSize.y ),"")){
			print ("go");
			Application.LoadLevel("ChanMenu");
		}	
		}
		
		GUI.skin = StartSkin;
		// From here the targets are larger, so the WinCanGo set on the WinWin4 object must be at
		// least 10 for this block to appear.
		if(PlayMenu.levelcango == 12 && WinWin4.C4Wins == 10  && ChanTouch.winunlock == true){
		
		if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 ,Button1Size.x , Button1Size.y),"Complete!!!  Back")){
			print ("go");
			
			Application.LoadLevel("ChanMenu");
		}
		
		GUI.skin = StartSkin2;
		
		if(GUI.Button(new Rect(Screen.width * ButtonlkPos.x - ButtonlkSize.x / 2, Screen.height * ButtonlkPos.y - ButtonlkSize.y /2 ,ButtonlkSize.x , ButtonlkSize.y ),"")){
			print ("go");
			Application.LoadLevel("ChanMenu");
		}		
		}
		
		GUI.skin = StartSkin;
		if(PlayMenu.levelcango == 13 && WinWin5.C5Wins == 10 && ChanTouch.winunlock == true){
		
		if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 ,Button1Size.x , Button1Size.y),"Complete!!!  Back")){
			print ("go");
			
			Application.LoadLevel("ChanMenu");
		}
		
		GUI.skin = StartSkin2;
		
		if(GUI.Button(new Rect(Screen.width * ButtonlkPos.x - ButtonlkSize.x / 2, Screen.height * ButtonlkPos.y - ButtonlkSize.y /2 ,ButtonlkSize.x , ButtonlkSize.y ),"")){
			print ("go");
			Application.LoadLevel("ChanMenu");
		}	
		}
		
		GUI.skin = StartSkin;
		if(PlayMenu.levelcango == 14 && WinWin6.C6Wins == 15 && ChanTouch.winunlock == true){
		
		if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 ,Button1Size.x , Button1Size.y),"Complete!!!  Back")){
			print ("go");
			
			Application.LoadLevel("ChanMenu");
		}
		
		GUI.skin = StartSkin2;
		
		if(GUI.Button(new Rect(Screen.width * ButtonlkPos.x - ButtonlkSize.x / 2, Screen.height * ButtonlkPos.y - ButtonlkSize.y /2 ,ButtonlkSize.x , ButtonlkSize.y ),"")){
			print ("go");
			Application.LoadLevel("ChanMenu");
		}		
		}
		
		GUI.skin = StartSkin;
		if(PlayMenu.levelcango == 15 && WinWin7.C7Wins == 20 && ChanTouch.winunlock == true){
		
		if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 ,Button1Size.x , Button1Size.y),"Complete!!!  Back")){
			print ("go");
			
			Application.LoadLevel("ChanMenu");
		}
		
		GUI.skin = StartSkin2;
		
		if(GUI.Button(new Rect(Screen.width * ButtonlkPos.x - ButtonlkSize.x / 2, Screen.height * ButtonlkPos.y - ButtonlkSize.y /2 ,ButtonlkSize.x , ButtonlkSize.y ),"")){
			print ("go");
			Application.LoadLevel("ChanMenu");
		}		
		}
		
		GUI.skin = StartSkin;
		// This is the last challenge; it needs WinWin8's counter to be exactly 20.
		if(PlayMenu.levelcango == 16 && WinWin8.C8Wins == 20 && ChanTouch.winunlock == true){
		
		if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 ,Button1Size.x , Button1Size.y),"Complete!!!  Back")){
			print ("go");
			
			Application.LoadLevel("ChanMenu");
		}
		
		GUI.skin = StartSkin2;
		
		if(GUI.Button(new Rect(Screen.width * ButtonlkPos.x - ButtonlkSize.x / 2, Screen.height * ButtonlkPos.y - ButtonlkSize.y /2 ,ButtonlkSize.x , ButtonlkSize.y ),"")){
			print ("go");
			Application.LoadLevel("ChanMenu");
		}		
		}
		
	}	
		
}
