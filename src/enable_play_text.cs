/*
 * Shows the play label after the continue click and hides it while playInt is 1. Because the
 * disable clip is played second, it overrides the enable clip when both are set.
 */
using UnityEngine;

public class enable_play_text : MonoBehaviour
{   
    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_play_text");
        }
        if (play.playInt == 1)
        {
            GetComponent<Animation>().Play("disable_play_text");
        }
    }
}
