using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown77 is true.
/// </summary>
public class TeethDown7 : MonoBehaviour {
	
public bool teeth07;
	
	// Use this for initialization
	void Start () {
	teeth07 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown77 == true && teeth07 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth07 = true;
	}
		
	}
}
