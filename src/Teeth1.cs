using UnityEngine;

public class Teeth1 : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void  Update (){
		
		// Casts from the pointer position each frame, so it fires while the pointer rests over any
		// collider within 100 units, not only on a tap.
		Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition);
		RaycastHit hit;
		
		if ( Physics.Raycast( ray, out  hit , 100) ){
				
				// Vibrates on every frame the ray hits.
				iPhoneUtils.Vibrate();
				
				print ("Woop");
			}
		

		
	}
	
	void OnTriggerEnter(Collider other){
		
	}
}
