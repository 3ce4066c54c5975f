/*
 * Shows a full-screen background until a chosen scene can be loaded, then switches to it. OnGUI
 * runs several times per frame and reads PlayMenu.levelcango on each pass, mapping the values 1 to
 * 16 to fixed scene names. As soon as the mapped scene's streamed data is available, it calls
 * Application.LoadLevel. A value outside 1 to 16 matches no branch, so the background stays up and
 * no scene loads.
 */
using UnityEngine;


public class Preload : MonoBehaviour {
	
	public GUISkin PreLoadSkin;
	public Vector2 LabelPos = new Vector2(0.5f,0.5f) ;
	public Vector2 LabelSize = new Vector2(300, 800) ;	
	public Vector2 ButtonPos = new Vector2(0.5f,0.5f) ;
	public Vector2 ButtonSize = new Vector2(100, 40) ;	
	public Texture BackGround;
	int Percent;
	
	
	public void Awake(){
		
	}
	
	public void OnGUI () {	
		GUI.skin = PreLoadSkin;
	  // Drawn before anything else, so it sits behind all other GUI; the rect covers the whole
	  // screen, so the texture stretches to the current resolution.
	  GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BackGround);	
      // This polls rather than loading at once: CanStreamedLevelBeLoaded stays false until the
      // scene's data has arrived, so a scene that isn't ready is tried again on the next GUI pass.
      // For example, with levelcango 3 nothing happens until "crop" is ready.
      if (PlayMenu.levelcango == 1)
          if (Application.CanStreamedLevelBeLoaded("cro"))
              Application.LoadLevel("cro");

      if (PlayMenu.levelcango == 2)
          if (Application.CanStreamedLevelBeLoaded("croy"))
              Application.LoadLevel("croy");

      if (PlayMenu.levelcango == 3)
          if (Application.CanStreamedLevelBeLoaded("crop"))
              Application.LoadLevel("crop");

      if (PlayMenu.levelcango == 4)
          if (Application.CanStreamedLevelBeLoaded("croBlue"))
              Application.LoadLevel("croBlue");

      if (PlayMenu.levelcango == 5)
          if (Application.CanStreamedLevelBeLoaded("croB"))
              Application.LoadLevel("croB");

      if (PlayMenu.levelcango == 6)
          if (Application.CanStreamedLevelBeLoaded("crocowboy"))
              Application.LoadLevel("crocowboy");

      if (PlayMenu.levelcango == 7)
          if (Application.CanStreamedLevelBeLoaded("croPrite"))
              Application.LoadLevel("croPrite");

      if (PlayMenu.levelcango == 8)
          if (Application.CanStreamedLevelBeLoaded("croSaa"))
              Application.LoadLevel("croSaa");

      // Values 9 to 16 lead to the Chan scenes in order, so 12 loads Chan04.
      if (PlayMenu.levelcango == 9)
          if (Application.CanStreamedLevelBeLoaded("Chan01"))
              Application.LoadLevel("Chan01");
		
      if (PlayMenu.levelcango == 10)
          if (Application.CanStreamedLevelBeLoaded("Chan02"))
              Application.LoadLevel("Chan02");		
		
      if (PlayMenu.levelcango == 11)
          if (Application.CanStreamedLevelBeLoaded("Chan03"))
              Application.LoadLevel("Chan03");		
		
      if (PlayMenu.levelcango == 12)
          if (Application.CanStreamedLevelBeLoaded("Chan04"))
              Application.LoadLevel("Chan04");		
		
      if (PlayMenu.levelcango == 13)
          if (Application.CanStreamedLevelBeLoaded("Chan05"))
              Application.LoadLevel("Chan05");		
		
      if (PlayMenu.levelcango == 14)
          if (Application.CanStreamedLevelBeLoaded("Chan06"))
              Application.LoadLevel("Chan06");		
		
      if (PlayMenu.levelcango == 15)
          if (Application.CanStreamedLevelBeLoaded("Chan07"))
              Application.LoadLevel("Chan07");		
		
      if (PlayMenu.levelcango == 16)
          if (Application.CanStreamedLevelBeLoaded("Chan08"))
              Application.LoadLevel("Chan08");		
   	
	}
}
