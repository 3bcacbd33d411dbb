/*
 * Once minute_script raises its time-up flag, plays the score board animation and, from then on,
 * schedules fixPosition, which replays it after four seconds and hides the cursor.
 */
using UnityEngine;

public class apparition_score : MonoBehaviour {

	public static int scoreFixPosition = 0; 
	CursorLockMode wantedMode;

	// Use this for initialization
	void Start () {

		// Statics keep their value across scene reloads, so the flag is cleared here.
		scoreFixPosition = 0;

	}
	
	
	
	void fixPosition(){
		GetComponent<Animation> ().Play ("score_tableau");
		Cursor.visible = false;
	}
	// Update is called once per frame
	void Update () {

		if ((minute_script.secondeZero == 1) && (scoreFixPosition == 0)) {

			GetComponent<Animation> ().Play ("score_tableau");
			scoreFixPosition = 1;
		}

		if (scoreFixPosition == 1) {
			Invoke ("fixPosition", 4);
		}
	
	}
}
