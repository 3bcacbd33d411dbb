/*
 * Shows the game title after the continue click and hides it while playInt is 1. When both flags
 * are 1, the later disable clip replaces the enable clip.
 */
using UnityEngine;

public class enable_game_title : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_game_title");
        }
        if(play.playInt == 1)
        {
            GetComponent<Animation>().Play("disable_game_title");
        }
    }
}
