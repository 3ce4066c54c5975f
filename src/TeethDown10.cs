using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown100 is true.
/// </summary>
public class TeethDown10 : MonoBehaviour {
	
public bool teeth10;
	
	// Use this for initialization
	void Start () {
	teeth10 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown100 == true && teeth10 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth10 = true;
	}
		
	}
}
