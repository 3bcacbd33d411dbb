using UnityEngine;

/// <summary>
/// Hides the continue button once the player clicks.
/// </summary>
public class disable_clic_to_continue : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("disable_clic_to_continue");
        }
    }
}
