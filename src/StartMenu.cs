/*
 * Draws the main menu: a full-screen background and four buttons, each centred on a fractional
 * screen position with a pixel size. The buttons load the play menu or the challenge menu scene,
 * open an external web page, or quit.
 */
using UnityEngine;

public class StartMenu : MonoBehaviour {

	public Vector2 Button1Pos = new Vector2(0.5f,0.5f) ;
	public Vector2 Button1Size = new Vector2(0.5f, 0.5f) ;
	public Vector2 Button2Pos = new Vector2(0.5f,0.5f) ;
	public Vector2 Button4Pos = new Vector2(0.5f,0.5f) ;
	public Vector2 Button4Size = new Vector2(0.5f, 0.5f) ;
	public Vector2 Button5Pos = new Vector2(0.5f,0.5f) ;
	public GUISkin StartSkin;
	public GUISkin StartSkin2;
	public Texture BackGround;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnGUI (){		
	GUI.skin = StartSkin;
	GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BackGround);	
	// Each rect is centred on its point, with left = Screen.width * Pos.x - Size.x / 2. On a
	// screen 800 wide with Pos.x 0.5 and width 200, the left edge is 400 - 100 = 300.
	if(GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y /2 , Button1Size.x , Button1Size.y),"PLAY")) Application.LoadLevel("PlayMenu");
		if(GUI.Button(new Rect(Screen.width * Button5Pos.x - Button4Size.x / 2, Screen.height * Button5Pos.y - Button4Size.y /2 , Button4Size.x , Button4Size.y),"MoreGames")) Application.OpenURL("https://moregames.example/developer");
		if(GUI.Button(new Rect(Screen.width * Button2Pos.x - Button1Size.x / 2, Screen.height * Button2Pos.y - Button1Size.y /2 , Button1Size.x , Button1Size.y),"EXIT")) Application.Quit();

		// The skin change affects only the Challenge Mode button drawn after it.
		GUI.skin = StartSkin2;

		if(GUI.Button(new Rect(Screen.width * Button4Pos.x - Button4Size.x / 2, Screen.height * Button4Pos.y - Button4Size.y /2 , Button4Size.x , Button4Size.y),"Challenge Mode")) Application.LoadLevel("ChanMenu");
		
		
		
	}
	
		
}
