/*
 * Counts seconds down on a UI Text and, each time they run out, restarts at 59.5 and lowers the
 * shared minute counter that minute_script displays.
 */
using UnityEngine;
using UnityEngine.UI;


public class count_down_2 : MonoBehaviour {

	public static int minute = 4;
	 public float myCoolTimer_2;
	private Text textTimer_2;

	// Use this for initialization
	void Start () {

		
		textTimer_2 = GetComponent<Text>();
		minute = 4;

	}

	// Update is called once per frame
	void Update () {

		if (myCoolTimer_2 > 0) {
			myCoolTimer_2 -= Time.deltaTime;

			textTimer_2.text = myCoolTimer_2.ToString ("f0");
		} else {

			// Example: with minute at 4, the first expiry gives 3; reaching -1 is what
			// minute_script treats as time up.
			myCoolTimer_2 = 59.5f;

			minute = minute - 1 ;

		}

		if (minute_script.secondeZero == 1) {
			GetComponent<Animation> ().Play ("hide_second");
		}
	}


}
