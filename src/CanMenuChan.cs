using UnityEngine;

public class CanMenuChan : MonoBehaviour {
	public Vector2 Button1Pos = new Vector2(0.69f,0.03f);
	public Vector2 Button1Size = new Vector2(80,40);
	public Vector2 Button2Pos = new Vector2(0.15f,0.86f);
	public Vector2 Button2Size = new Vector2(80,40);
	public Vector2 Button3Pos  = new Vector2(0.89f,0.03f);
	public Vector2 Button3Size = new Vector2(80,40);
		public GUISkin StartSkin;
	void Start () {
		}
		
	void Update () {
		}
	void OnGUI() {
		GUI.skin = StartSkin;
		// Menu button centred on Button3Pos as a screen fraction; x is Screen.width*0.89 minus
		// half of 80; its size is Button3Size.
		if(GUI.Button( new Rect(Screen.width*Button3Pos.x-Button3Size.x/2,
			Screen.height*Button3Pos.y-Button3Size.y/2,
			Button3Size.x,
			Button3Size.y), "Menu")){Application.LoadLevel("ChanMenu");}
		// Exit calls Application.Quit, which does nothing in the editor.
		if(GUI.Button( new Rect(Screen.width*Button1Pos.x-Button1Size.x/2,
			Screen.height*Button1Pos.y-Button1Size.y/2,
			Button1Size.x,
			Button1Size.y), "Exit")){Application.Quit();}
}}
