using UnityEngine;

/// <summary>
/// Shows the mode buttons after Play is clicked.
/// </summary>
public class enable_all_button_mode : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (play.enableMode == 1)
        {
            GetComponent<Animation>().Play("enable_all_button_mode");
        }
    }
}
