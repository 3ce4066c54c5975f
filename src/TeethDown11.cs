using UnityEngine;

/// <summary>
/// Plays its animation once, the first frame touchh.Teethdown111 is true.
/// </summary>
public class TeethDown11 : MonoBehaviour {
	
public bool teeth11;
	
	// Use this for initialization
	void Start () {
	teeth11 = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	if(touchh.Teethdown111 == true && teeth11 == false){
		
		animation.Play();
		// Latches so later frames with the flag still set do not restart the animation.
		teeth11 = true;
	}
		
	}
}
