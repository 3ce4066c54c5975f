using UnityEngine;

/// <summary>
/// Touch handler: a tap on a tooth lowers it and counts it in PressTouch; the biting tooth, drawn
/// at random each round, closes the croc and ends the round.
/// </summary>
public class touchh : MonoBehaviour {
	public static int PressTouch;
	public static bool chanover;
	public static bool OverClose;
	public static bool Teethdown11;
	public static bool Teethdown22;
	public static bool Teethdown33;
	public static bool Teethdown44;
	public static bool Teethdown55;
	public static bool Teethdown66;
	public static bool Teethdown77;
	public static bool Teethdown88;
	public static bool Teethdown99;
	public static bool Teethdown100;
	public static bool Teethdown111;

	public int TeethCount = 11;
	public int BiteTeeth;

	// Use this for initialization
	void Start () {
		// The statics outlive a level load, so each round starts from cleared flags.
		PressTouch = 0;
		chanover = false;
		OverClose = false;
		Teethdown11 = false;
		Teethdown22 = false;
		Teethdown33 = false;
		Teethdown44 = false;
		Teethdown55 = false;
		Teethdown66 = false;
		Teethdown77 = false;
		Teethdown88 = false;
		Teethdown99 = false;
		Teethdown100 = false;
		Teethdown111 = false;
		// The int overload excludes the maximum, so the biting tooth is 1 to TeethCount.
		BiteTeeth = Random.Range(1,TeethCount+1);
	}

	// Update is called once per frame
	void Update () {
		if(chanover == false && Input.GetMouseButtonDown(0)){
			Ray ray = Camera.main.ScreenPointToRay( Input.mousePosition);
			RaycastHit hit;

			if ( Physics.Raycast( ray, out  hit , 100) ){
				string teeth = hit.collider.name;
				// A tooth already down counts no more.
				if(teeth == "teeth1" && Teethdown11 == false){ Teethdown11 = true; Press(1); }
				if(teeth == "teeth2" && Teethdown22 == false){ Teethdown22 = true; Press(2); }
				if(teeth == "teeth3" && Teethdown33 == false){ Teethdown33 = true; Press(3); }
				if(teeth == "teeth4" && Teethdown44 == false){ Teethdown44 = true; Press(4); }
				if(teeth == "teeth5" && Teethdown55 == false){ Teethdown55 = true; Press(5); }
				if(teeth == "teeth6" && Teethdown66 == false){ Teethdown66 = true; Press(6); }
				if(teeth == "teeth7" && Teethdown77 == false){ Teethdown77 = true; Press(7); }
				if(teeth == "teeth8" && Teethdown88 == false){ Teethdown88 = true; Press(8); }
				if(teeth == "teeth9" && Teethdown99 == false){ Teethdown99 = true; Press(9); }
				if(teeth == "teeth10" && Teethdown100 == false){ Teethdown100 = true; Press(10); }
				if(teeth == "teeth11" && Teethdown111 == false){ Teethdown111 = true; Press(11); }
			}
		}
	}

	// Counts the pressed tooth; the biting tooth closes the croc and ends the round.
	void Press (int teeth) {
		PressTouch += 1;
		if(teeth == BiteTeeth){
			OverClose = true;
			chanover = true;
		}
	}
}
