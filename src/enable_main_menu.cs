using UnityEngine;

/// <summary>
/// Plays the menu intro when the player clicks to continue.
/// </summary>
public class enable_main_menu : MonoBehaviour
{
    void varPlayIntTo0()
    {
        play.playInt = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_play");
        }
    }
}
