/*
 * Each frame starts a coroutine that tilts the object by shakeAngle about its x axis, then tilts
 * it back after shakeDelay seconds.
 */
using UnityEngine;
using System.Collections;

public class OverCam : MonoBehaviour {

	public float shakeAngle = 2.0f;
	public float shakeDelay = 0.05f;
	void Start () {
		
		}
		
	void Update () {
		StartCoroutine( XRotateShake());
	}
	IEnumerator XRotateShake(){
		transform.Rotate(Vector3.right*shakeAngle);
		yield return new WaitForSeconds(shakeDelay);
		transform.Rotate (Vector3.right*-shakeAngle);
		
	}
}
