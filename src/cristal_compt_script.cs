using UnityEngine;
using UnityEngine.UI;


public class cristal_compt_script : MonoBehaviour {
	public static int nombreDeCristal = 0;
	private Text cristal_compt;

	// Use this for initialization
	void Start () {
		cristal_compt = GetComponent<Text> ();

	}
	
	// Update is called once per frame
	void Update () {

		// Static counter, so other scripts can add to it; this only shows it.
		cristal_compt.text = nombreDeCristal.ToString ("f0");	

	}
}
