using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown99 is true.
/// </summary>
public class TeethDown9 : MonoBehaviour {
	
public bool teeth09;
	
	// Use this for initialization
	void Start () {
	teeth09 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown99 == true && teeth09 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth09 = true;
	}
		
	}
}
