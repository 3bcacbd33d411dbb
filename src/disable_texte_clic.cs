using UnityEngine;

/// <summary>
/// Hides the continue text once the player clicks.
/// </summary>
public class disable_texte_clic : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (clic_to_continue.clicToContinue == 1)
        {
            GetComponent<Animation>().Play("disable_texte_clic");
        }
    }
}
