using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown66 is true.
/// </summary>
public class TeethDown6 : MonoBehaviour {
	
public bool teeth06;
	
	// Use this for initialization
	void Start () {
	teeth06 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown66 == true && teeth06 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth06 = true;
	}
		
	}
}
