using UnityEngine;

public class seconde_zero : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Runs every frame once the round is over, not just once.
		if (minute_script.secondeZero == 1) {
			GetComponent<Animation> ().Play ("show_zero_zero");

		}

	}
}
