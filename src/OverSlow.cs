/*
 * Sets the playback speed of the "move" animation to Speeds every frame, so changes to Speeds take
 * effect at once.
 */
using UnityEngine;

public class OverSlow : MonoBehaviour {

	public float Speeds = 0.5f;

	
	void Start () {
		
	}
	
	void Update () {
	animation["move"].speed = Speeds;
			
		}
}
