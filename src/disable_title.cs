using UnityEngine;

/// <summary>
/// Hides the title once the player clicks.
/// </summary>
public class disable_title : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("disable_title");
        }
    }
}
