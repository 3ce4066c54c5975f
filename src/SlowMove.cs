using UnityEngine;

public class SlowMove : MonoBehaviour {
	
	
public float Speeds = 0.5f;
	
	
	// Use this for initialization
	void Start () {
		
	
		
	}
	
	// Update is called once per frame
	void Update () {
		// Set every frame, so changing Speeds in the inspector takes effect while running.
		animation["move"].speed  = Speeds;	
	}
	
}
