using UnityEngine;

/// <summary>
/// Shows the mode button text after Play is clicked.
/// </summary>
public class enable_all_button_mode_texte : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (play.enableMode == 1)
        {
            GetComponent<Animation>().Play("enable_all_button_mode_texte");
        }
    }
}
