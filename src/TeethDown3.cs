using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown33 is true.
/// </summary>
public class TeethDown3 : MonoBehaviour {
	
public bool teeth03;
	
	// Use this for initialization
	void Start () {
	teeth03 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown33 == true && teeth03 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth03 = true;
	}
		
	}
}
