using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown55 is true.
/// </summary>
public class TeethDown5 : MonoBehaviour {
	
public bool teeth05;
	
	// Use this for initialization
	void Start () {
	teeth05 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown55 == true && teeth05 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth05 = true;
	}
		
	}
}
