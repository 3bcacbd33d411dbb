using UnityEngine;

/// <summary>
/// Shows the mode title after Play is clicked.
/// </summary>
public class enable_mode_title : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (play.enableMode == 1)
        {
            GetComponent<Animation>().Play("enable_mode_title");
        }
    }
}
