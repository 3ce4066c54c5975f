using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown22 is true.
/// </summary>
public class TeethDown02 : MonoBehaviour {
	
public bool teeth02;
	
	// Use this for initialization
	void Start () {
	teeth02 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown22 == true && teeth02 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth02 = true;
	}
		
	}
}
