using UnityEngine;

/// <summary>
/// Picks a number on start and prints it to the log.
/// </summary>
public class Ran : MonoBehaviour {

	public int Number;
	// Use this for initialization
	void Start () {
		// The int overload excludes the maximum, so the result is 1 to 9.
		Number = Random.Range(1,10);
		print (Number);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
