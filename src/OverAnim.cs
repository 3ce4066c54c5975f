/*
 * Plays Overp once for each raised touchh.OverClose flag, then lowers the flag.
 */
using UnityEngine;

public class OverAnim : MonoBehaviour {

	void Start () {
	}
	void Update () {
	if(touchh.OverClose ==true){
			animation.Play("Overp");
			touchh.OverClose = false;}
	}
}
