/*
 * Shows a full-screen background with one Back button that returns to the Start scene. The button
 * is centred on Button1Pos as a screen fraction: with (0.5,0.5) and 120x120 on an 800x480 screen,
 * it covers (340,180,120,120).
 */
using UnityEngine;

public class Info : MonoBehaviour {
	public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button1Size = new Vector2(120, 120);
	public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button4Size = new Vector2(120, 120);
	public GUISkin StartSkin;
	public GUISkin StartSkin2;
	public Texture BackGround;

	void Start () {
		
		}
		
	void Update () {
		}
		
	void OnGUI(){
		
		GUI.skin = StartSkin;
		GUI.DrawTexture (new Rect (0,0,Screen.width, Screen.height),BackGround);
		if(GUI.Button( new Rect(Screen.width*Button1Pos.x-Button1Size.x/2,
			Screen.height*Button1Pos.y-Button1Size.y/2,
			Button1Size.x,
			Button1Size.y), "Back")){Application.LoadLevel("Start");}
		}
}
