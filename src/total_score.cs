/*
 * Computes the score each frame as ten points per crystal minus one per shot, shows it, and lets
 * the player type a nickname to submit with it through Highscores.
 */
using UnityEngine;
using UnityEngine.UI;

public class total_score : MonoBehaviour {

	private Text total_var; 
	public static int totalScore = 0;
	public static int kristalFoisDix;
	public string stringToEdit = "Your nickname";


	// Use this for initialization
	void Start () {

		totalScore = 0; 
		kristalFoisDix = 0;
		total_var = GetComponent<Text> ();

	}

	// Update is called once per frame
	void Update () {


	
		kristalFoisDix = cristal_compt_script.nombreDeCristal * 10;
		// Example: 7 crystals and 12 shots give 70 - 12 = 58; more shots than ten times the
		// crystals makes it negative.
		totalScore = kristalFoisDix - shoot_collider.shoot_compt;
		total_var.text = totalScore.ToString ("f0");

	}


	void OnGUI() {
		// The field is redrawn on every GUI pass and is capped at 25 characters.
		stringToEdit = GUI.TextField(new Rect(10, 10, 200, 20), stringToEdit, 25);
	}




	public void ButtonScore () {

		print ("clic button 2");

		// Sends whatever the field holds, the default text included if untouched, with the current
		// total.
		Highscores.AddNewHighscore(stringToEdit, totalScore);

	}

}
