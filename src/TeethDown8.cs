using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown88 is true.
/// </summary>
public class TeethDown8 : MonoBehaviour {
	
public bool teeth08;
	
	// Use this for initialization
	void Start () {
	teeth08 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown88 == true && teeth08 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth08 = true;
	}
		
	}
}
