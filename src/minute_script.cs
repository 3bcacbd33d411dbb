/*
 * Shows count_down_2.minute as a two-digit label and raises the shared secondeZero flag once that
 * counter drops below zero; other scripts poll the flag to start their end-of-round animations.
 */
using UnityEngine;
using UnityEngine.UI;

public class minute_script : MonoBehaviour {

	Text textTimer_3;

	public static int secondeZero = 0;


	// Use this for initialization
	void Start () {

		secondeZero = 0;
		textTimer_3 = GetComponent<Text>();

	}

	// Update is called once per frame
	void Update () {
		
		if (count_down_2.minute == 6) {
			textTimer_3.text = "06";

		}

		if (count_down_2.minute == 5) {
			textTimer_3.text = "05";

		}

		if (count_down_2.minute == 4) {
			textTimer_3.text = "04";

		}

		if (count_down_2.minute == 3) {
			textTimer_3.text = "03";

		}


		if (count_down_2.minute == 2) {
			textTimer_3.text = "02";

		}

		if (count_down_2.minute == 1) {
			textTimer_3.text = "01";

		}

		if (count_down_2.minute == 0) {
			textTimer_3.text = "00";

		}

		// At -1 the label stays 00 and the flag is set; any value outside -1 to 6 leaves the text
		// as it was.
		if (count_down_2.minute == -1) {
			textTimer_3.text = "00";
			secondeZero = 1;

		}


	}


}
