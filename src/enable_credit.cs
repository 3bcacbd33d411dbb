/*
 * Shows the credit element after the continue click and hides it while playInt is 1. If both flags
 * are set, the hide clip, played last, wins.
 */
using UnityEngine;

public class enable_credit : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_credit");
        }
        if(play.playInt == 1)
        {
            GetComponent<Animation>().Play("disable_credit");
        }
    }
}
