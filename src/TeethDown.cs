using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown11 is true.
/// </summary>
public class TeethDown : MonoBehaviour {
	
public bool teeth01;
	
	// Use this for initialization
	void Start () {
	teeth01 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown11 == true && teeth01 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth01 = true;
	}
		
	}
}
