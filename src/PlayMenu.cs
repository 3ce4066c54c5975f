/*
 * Main level-select screen for levels 1 through 8, with a Back button to the Start scene and two
 * store-page buttons. Start loads the saved win counters from PlayerPrefs into the WinWin static
 * fields. OnGUI then draws each gated level button with its playable skin when its counter equals
 * the exact target, and with its locked skin otherwise. A playable click writes the level number
 * into the static levelcango and loads Preload, while a locked click loads the ChanMenu scene.
 * Positions are screen fractions and sizes are pixels.
 */
using UnityEngine;

public class PlayMenu : MonoBehaviour {
	public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button5Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button6Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button7Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button8Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button9Pos = new Vector2(0.5f, 0.5f);
	public Vector2 ButtonePos = new Vector2(0.78f, 0.86f);
	/// <summary>
	/// ButtoneSize is the pixel size of both store-page buttons.
	/// </summary>
	public Vector2 ButtoneSize = new Vector2(120, 120);
	/// <summary>
	/// Button4Size is the pixel size shared by the Back button and all eight level buttons.
	/// </summary>
	public Vector2 Button4Size = new Vector2(0.5f, 0.5f);
	public Vector2 Buttone2Pos = new Vector2(0.78f, 0.86f);
	public GUISkin StartSkin;
	public GUISkin StartSkin2;
	public GUISkin StartSkin3;
	public GUISkin cro;
	public GUISkin cro2;
	public GUISkin cro3;
	public GUISkin cro4;
	public GUISkin cro5;
	public GUISkin cro6;
	public GUISkin cro7;
	public GUISkin cro8;
	public GUISkin croo;
	public GUISkin croo2;
	public GUISkin croo3;
	public GUISkin croo4;
	public GUISkin croo5;
	public GUISkin croo6;
	public GUISkin croo7;
	public GUISkin croo8;
	public Texture BackGround;

	/// <summary>
	/// Because levelcango is static, it survives Application.LoadLevel. This menu sets it to 1
	/// through 8 and ChanMenu sets it to 9 through 16, each time just before Preload loads.
	/// </summary>
	public static int levelcango;
	void Start () {
		// A missing key reads as 0, so on a fresh install every gated button starts locked.
		WinWin.C1Wins = PlayerPrefs.GetInt("C1Wins",0);
		WinWin2.C2Wins = PlayerPrefs.GetInt("C2Wins",0);
		WinWin3.C3Wins = PlayerPrefs.GetInt("C3Wins",0);
		WinWin4.C4Wins = PlayerPrefs.GetInt("C4Wins",0);
		WinWin5.C5Wins = PlayerPrefs.GetInt("C5Wins",0);
		WinWin6.C6Wins = PlayerPrefs.GetInt("C6Wins",0);
		WinWin7.C7Wins = PlayerPrefs.GetInt("C7Wins",0);
		WinWin8.C8Wins = PlayerPrefs.GetInt("C8Wins",0);
	}
	
	void Update () {

		
		}
		
	void OnGUI(){
		// The background is drawn first so that all buttons lie on top of it.
		GUI.DrawTexture (new Rect (0,0,Screen.width, Screen.height),BackGround);
		GUI.skin = StartSkin;
		if(GUI.Button( new Rect(Screen.width*Button1Pos.x-Button4Size.x/2,
		                        Screen.height*Button1Pos.y-Button4Size.y/2,
		                        Button4Size.x,
		                        Button4Size.y), "Back")){Application.LoadLevel("Start");}
		GUI.skin = StartSkin3;
		// With the default (0.78,0.86) and 120x120 on a 1280x720 screen, this rectangle is
		// (938.4,559.2,120,120). A click opens a store page and stays in this scene.
		if(GUI.Button( new Rect(Screen.width*Buttone2Pos.x-ButtoneSize.x/2,
		                        Screen.height*Buttone2Pos.y-ButtoneSize.y/2,
		                        ButtoneSize.x,
		                        ButtoneSize.y),""))
			Application.OpenURL("market://details?id=com.example.Wake");
		GUI.skin = StartSkin2;
		if(GUI.Button( new Rect(Screen.width*ButtonePos.x-ButtoneSize.x/2,
		                        Screen.height*ButtonePos.y-ButtoneSize.y/2,
		                        ButtoneSize.x,
		                        ButtoneSize.y),""))
			Application.OpenURL("market://details?id=com.example.Rope");
		GUI.skin = cro;
		// The first level button has no gate and always selects level 1.
		if(GUI.Button( new Rect(Screen.width*Button2Pos.x-Button4Size.x/2,
					Screen.height*Button2Pos.y-Button4Size.y/2,
					Button4Size.x,
					Button4Size.y),"")) {
							levelcango = 1;
							Application.LoadLevel ("Preload");}
		// Each gated button comes as a != block followed by an == block. The two conditions are
		// complementary, so only one variant is drawn. The locked variant sends the player to the
		// ChanMenu scene.
		if (WinWin.C1Wins != 5) {	
				GUI.skin = croo2;
			if(GUI.Button( new Rect(Screen.width*Button3Pos.x-Button4Size.x/2,
			                        Screen.height*Button3Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
				{Application.LoadLevel("ChanMenu");}}
		// A count of exactly 5 unlocks level 2; any other value, higher or lower, leaves the
		// locked branch above active.
		if (WinWin.C1Wins == 5) {	
				GUI.skin = cro2;
			if(GUI.Button( new Rect(Screen.width*Button3Pos.x-Button4Size.x/2,
						Screen.height*Button3Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				levelcango = 2;
				Application.LoadLevel ("Preload");}}
		if (WinWin2.C2Wins != 5) {
			GUI.skin = croo3;
			if(GUI.Button( new Rect(Screen.width*Button4Pos.x-Button4Size.x/2,
			                        Screen.height*Button4Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
				{Application.LoadLevel("ChanMenu");}}
		if (WinWin2.C2Wins == 5) { 
				GUI.skin = cro3;
			if(GUI.Button( new Rect(Screen.width*Button4Pos.x-Button4Size.x/2,
						Screen.height*Button4Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				levelcango = 3;
				Application.LoadLevel ("Preload");}}
		if (WinWin3.C3Wins != 5){
			GUI.skin = croo4;
			if(GUI.Button( new Rect(Screen.width*Button5Pos.x-Button4Size.x/2,
			                        Screen.height*Button5Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
				{Application.LoadLevel("ChanMenu");}}
		if (WinWin3.C3Wins == 5) { 
				GUI.skin = cro4;
			if(GUI.Button( new Rect(Screen.width*Button5Pos.x-Button4Size.x/2,
						Screen.height*Button5Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				levelcango = 4;
				Application.LoadLevel ("Preload");}}
		// Levels 5 and 6 need their counters to equal 10 rather than 5.
		if (WinWin4.C4Wins != 10){ 
				GUI.skin = croo5;
			if(GUI.Button( new Rect(Screen.width*Button6Pos.x-Button4Size.x/2,
			                        Screen.height*Button6Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),"")) 
				{Application.LoadLevel("ChanMenu");}}
		if (WinWin4.C4Wins == 10) { 
				GUI.skin = cro5;
			if(GUI.Button( new Rect(Screen.width*Button6Pos.x-Button4Size.x/2,
						Screen.height*Button6Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
									levelcango = 5;
			Application.LoadLevel ("Preload");}}
		if (WinWin5.C5Wins != 10){ 
				GUI.skin = croo6;
			if(GUI.Button( new Rect(Screen.width*Button7Pos.x-Button4Size.x/2,
			                        Screen.height*Button7Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),"")) 
				{Application.LoadLevel("ChanMenu");}}
		if (WinWin5.C5Wins == 10) {
				GUI.skin = cro6;
			if(GUI.Button( new Rect(Screen.width*Button7Pos.x-Button4Size.x/2,
						Screen.height*Button7Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				levelcango = 6;
				Application.LoadLevel ("Preload");}}
		// Level 7 needs C6Wins to be exactly 15.
		if (WinWin6.C6Wins != 15){ 
				GUI.skin = croo7;
			if(GUI.Button( new Rect(Screen.width*Button8Pos.x-Button4Size.x/2,
			                        Screen.height*Button8Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),"")) 
				{Application.LoadLevel("ChanMenu");}}
		if (WinWin6.C6Wins == 15) { 
				GUI.skin = cro7;
			if(GUI.Button( new Rect(Screen.width*Button8Pos.x-Button4Size.x/2,
						Screen.height*Button8Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				levelcango = 7;
				Application.LoadLevel ("Preload");}}
		// Level 8 needs C7Wins to be exactly 20. This is the highest threshold, and the == block
		// below is the last level button on this screen.
		if (WinWin7.C7Wins != 20) {	
				GUI.skin = croo8;
			if(GUI.Button( new Rect(Screen.width*Button9Pos.x-Button4Size.x/2,
			                        Screen.height*Button9Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
				{Application.LoadLevel("ChanMenu");}}
		if (WinWin7.C7Wins == 20) { 
				GUI.skin = cro8;
			if(GUI.Button( new Rect(Screen.width*Button9Pos.x-Button4Size.x/2,
						Screen.height*Button9Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				// 8 is the highest level number this menu writes.
				levelcango = 8;
				Application.LoadLevel ("Preload");}}
}}
