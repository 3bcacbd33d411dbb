/*
 * Runs a three-second start countdown on a UI Text, showing whole seconds, then switches the label
 * to GO!
 */
using UnityEngine;
using UnityEngine.UI;


public class count_down : MonoBehaviour{

	private Text textTimer;
	public float myCoolTimer = 3;


	void Start(){
		textTimer = GetComponent<Text>();
		myCoolTimer = 3;

	}

	void countToGo(){

			// The format has no digit placeholders, so only the literal GO! is shown.
			textTimer.text = myCoolTimer.ToString("GO!");
		

	}



	void Update() {

		if (myCoolTimer >= 1) {
			myCoolTimer -= Time.deltaTime;
			textTimer.text = myCoolTimer.ToString ("f0");
		} else {
			Invoke ("countToGo", .5f);
		}

	}



}
