/*
 * Draws a second level-select screen whose buttons send the player to levels 9 through 16 by way
 * of the Preload scene. Start copies the saved win counters from PlayerPrefs into static fields on
 * the WinWin classes, and OnGUI reads those fields on every GUI pass to pick, for each gated
 * button, either the playable skin or the locked one. A playable click stores its level number in
 * the static PlayMenu.levelcango before loading Preload, so the choice outlives the scene change.
 * Locked buttons are drawn but ignore clicks. Position fields are screen fractions and size fields
 * are pixels.
 */
using UnityEngine;

public class ChanMenu : MonoBehaviour {
	public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button5Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button6Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button7Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button8Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button9Pos = new Vector2(0.5f, 0.5f);
	public Vector2 ButtonePos = new Vector2(0.5f, 0.5f);
	/// <summary>
	/// ButtoneSize is the pixel size shared by both store-page buttons, placed at ButtonePos and
	/// Buttone2Pos.
	/// </summary>
	public Vector2 ButtoneSize = new Vector2(0.5f, 0.5f);
	public Vector2 Buttone2Pos = new Vector2(0.78f, 0.86f);
	/// <summary>
	/// Button4Size is the pixel size used by the Back button and by every level button, whatever
	/// their position field is called.
	/// </summary>
	public Vector2 Button4Size = new Vector2(0.5f, 0.5f);
	public GUISkin StartSkin;
	public GUISkin StartSkin2;
	public GUISkin StartSkin3;
	public Texture BackGround;
	/// <summary>
	/// Skins cro to cro8 give each level button its playable look, and croo2 to croo8 give the
	/// locked look. The button labels are empty, so the skin carries all of the visuals.
	/// </summary>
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
	void Start () {
		// Each counter defaults to 0 when nothing is saved, so on a first launch every gated
		// button shows as locked. Start runs before the first OnGUI, so the counters are filled
		// before they are tested.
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
		GUI.skin = StartSkin;
		// The background is drawn first so that every button drawn after it lies on top.
		GUI.DrawTexture (new Rect (0,0,Screen.width, Screen.height),BackGround);
		// Centres a Button4Size rectangle on a screen-fraction point. On a 1280x720 screen, a
		// position of (0.5,0.5) with size (80,40) gives the rectangle (600,340,80,40).
		if(GUI.Button( new Rect(Screen.width*Button1Pos.x-Button4Size.x/2,
			Screen.height*Button1Pos.y-Button4Size.y/2,
			Button4Size.x,
			Button4Size.y), "Back")){Application.LoadLevel("Start");}
		
		// A GUI.skin assignment applies to every control drawn after it until the next assignment,
		// so each skin must be set just before its button.
		GUI.skin = StartSkin3;
		// This opens a store page through Application.OpenURL and leaves the current scene loaded.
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
		// The first level button has no win gate and is always playable; it selects level 9.
		if(GUI.Button( new Rect(Screen.width*Button2Pos.x-Button4Size.x/2,
					Screen.height*Button2Pos.y-Button4Size.y/2,
					Button4Size.x,
					Button4Size.y), ""))
					{PlayMenu.levelcango = 9; 
			Application.LoadLevel("Preload");}
		// The gate uses equality, so only a count of exactly 5 shows the playable button. The
		// complementary != block below draws the locked variant in the same rectangle, so exactly
		// one of the two appears.
		if (WinWin.C1Wins == 5) {	
				GUI.skin = cro2;
			if(GUI.Button( new Rect(Screen.width*Button3Pos.x-Button4Size.x/2,
						Screen.height*Button3Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				PlayMenu.levelcango = 10;
				Application.LoadLevel ("Preload");
			}}
		if (WinWin.C1Wins != 5) {	
			GUI.skin = croo2;
			// This is the locked variant: it shares the rectangle and the click has no effect.
			if(GUI.Button( new Rect(Screen.width*Button3Pos.x-Button4Size.x/2,
			                        Screen.height*Button3Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
			{}}
		if (WinWin2.C2Wins == 5) { 
				GUI.skin = cro3;
			if(GUI.Button( new Rect(Screen.width*Button4Pos.x-Button4Size.x/2,
						Screen.height*Button4Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				PlayMenu.levelcango = 11;
				Application.LoadLevel ("Preload");}}
		if (WinWin2.C2Wins != 5) {
			GUI.skin = croo3;
			if(GUI.Button( new Rect(Screen.width*Button4Pos.x-Button4Size.x/2,
			                        Screen.height*Button4Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
			{}}
		if (WinWin3.C3Wins == 5) { 
				GUI.skin = cro4;
			if(GUI.Button( new Rect(Screen.width*Button5Pos.x-Button4Size.x/2,
						Screen.height*Button5Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				PlayMenu.levelcango = 12;
				Application.LoadLevel ("Preload");}}
		if (WinWin3.C3Wins != 5){
			GUI.skin = croo4;
			if(GUI.Button( new Rect(Screen.width*Button5Pos.x-Button4Size.x/2,
			                        Screen.height*Button5Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
			{}}
		// The thresholds rise across the buttons: 5 for the first three gated buttons, 10 for this
		// one and the next, then 15 and finally 20.
		if (WinWin4.C4Wins == 10) { 
				GUI.skin = cro5;
			if(GUI.Button( new Rect(Screen.width*Button6Pos.x-Button4Size.x/2,
						Screen.height*Button6Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				PlayMenu.levelcango = 13;
				Application.LoadLevel ("Preload");}}
		if (WinWin4.C4Wins != 10){ 
				GUI.skin = croo5;
			if(GUI.Button( new Rect(Screen.width*Button6Pos.x-Button4Size.x/2,
							Screen.height*Button6Pos.y-Button4Size.y/2,
							Button4Size.x,
							Button4Size.y),""))
			{}}
		if (WinWin5.C5Wins == 10) {
				GUI.skin = cro6;
			if(GUI.Button( new Rect(Screen.width*Button7Pos.x-Button4Size.x/2,
						Screen.height*Button7Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				PlayMenu.levelcango = 14;
				Application.LoadLevel ("Preload");}}
		if (WinWin5.C5Wins != 10){ 
				GUI.skin = croo6;
			if(GUI.Button( new Rect(Screen.width*Button7Pos.x-Button4Size.x/2,
			                        Screen.height*Button7Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
			{}}
		// This button selects level 15 only when C6Wins is exactly 15.
		if (WinWin6.C6Wins == 15) { 
				GUI.skin = cro7;
			if(GUI.Button( new Rect(Screen.width*Button8Pos.x-Button4Size.x/2,
						Screen.height*Button8Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				PlayMenu.levelcango = 15;
				Application.LoadLevel ("Preload");}}
		if (WinWin6.C6Wins != 15) {	
				GUI.skin = croo7;
			if(GUI.Button( new Rect(Screen.width*Button8Pos.x-Button4Size.x/2,
							Screen.height*Button8Pos.y-Button4Size.y/2,
							Button4Size.x,
							Button4Size.y),""))
			{}}
		// The last gate needs C7Wins to be exactly 20 and selects level 16; any other count draws
		// the croo8 locked button.
		if (WinWin7.C7Wins == 20) { 
				GUI.skin = cro8;
			if(GUI.Button( new Rect(Screen.width*Button9Pos.x-Button4Size.x/2,
						Screen.height*Button9Pos.y-Button4Size.y/2,
						Button4Size.x,
						Button4Size.y),"")) {
				PlayMenu.levelcango = 16;
				Application.LoadLevel ("Preload");}}
		if (WinWin7.C7Wins != 20){ 
				GUI.skin = croo8;
			if(GUI.Button( new Rect(Screen.width*Button9Pos.x-Button4Size.x/2,
			                        Screen.height*Button9Pos.y-Button4Size.y/2,
			                        Button4Size.x,
			                        Button4Size.y),""))
			{}}
}}
