using UnityEngine;

/// <summary>
/// Plays the menu text intro when the player clicks to continue.
/// </summary>
public class enable_main_menu_text : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("enable_play_text");
        }
    }
}
