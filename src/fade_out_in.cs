using UnityEngine;

/// <summary>
/// Fades the screen in at scene start and plays the fade on continue.
/// </summary>
public class fade_out_in : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<Animation>().Play("fade_in");
    }
    void varClicToContinueTo0()
    {
        clic_to_continue.clicToContinue = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("fade_out_in");
            // Clears the continue flag after 1 second, which ends the replays in every menu
            // script.
            Invoke("varClicToContinueTo0", 1.0f);
        }
    }
}
