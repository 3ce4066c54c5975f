using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown44 is true.
/// </summary>
public class TeethDown4 : MonoBehaviour {
	
public bool teeth04;
	
	// Use this for initialization
	void Start () {
	teeth04 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown44 == true && teeth04 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth04 = true;
	}
		
	}
}
