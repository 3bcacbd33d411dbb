using UnityEngine;
using UnityEngine.UI;

public class shoot_compt_script : MonoBehaviour {

	private Text shoot_var; 

	// Use this for initialization
	void Start () {

		shoot_var = GetComponent<Text> ();

	}
	
	// Update is called once per frame
	void Update () {
	
		// Shows the shot count kept as a static on shoot_collider.
		shoot_var.text = shoot_collider.shoot_compt.ToString ("f0");

	}
}
