using UnityEngine;

public class time_over : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void dissparition(){

		GetComponent<Animation> ().Play ("time_over_2");

	}

	// Update is called once per frame
	void Update () {
	
		if (minute_script.secondeZero == 1) {
			GetComponent<Animation> ().Play ("time_over");

			// Three seconds after time runs out, the panel plays its exit animation.
			Invoke ("dissparition", 3);

		}
	}
}
