/*
 * Plays the hide clip for the play button while playInt is 1, and the show clip after the continue
 * click.
 */
using UnityEngine;

public class enable_play : MonoBehaviour
{

    void varPlayIntTo0()
    {
        play.playInt = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (play.playInt == 1)
        {
            GetComponent<Animation>().Play("disable_play");
            // This is queued again on every frame while playInt stays 1. The first queued call
            // clears playInt about a second later, which ends every menu hide clip keyed on it.
            Invoke("varPlayIntTo0", 1.0f);
        }
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_play");
        }
    }
}
