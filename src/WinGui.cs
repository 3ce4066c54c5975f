using UnityEngine;

/// <summary>
/// Plays the win animation once each time ChanTouch.winguia is raised.
/// </summary>
public class WinGui : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	if(ChanTouch.winguia == true){
		
		animation.Play();
		
		// Clearing the flag consumes the event so the animation starts once per win rather than
		// every frame.
		ChanTouch.winguia = false;

	}
		
	}
}
