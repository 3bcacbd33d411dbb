using UnityEngine;

public class timer_board : MonoBehaviour {
	 
	// Use this for initialization
	void Start () {
	
	}

	void dissparition(){

		GetComponent<Animation> ().Play ("hide_timer_board");
	
	
	}

	// Update is called once per frame
	void Update () {
	
		if (minute_script.secondeZero == 1) {

			GetComponent<Animation> ().Play ("timer_board");

			// Three seconds after time runs out, the board plays its hide animation.
			Invoke ("dissparition", 3);
		
		}

	}
}
