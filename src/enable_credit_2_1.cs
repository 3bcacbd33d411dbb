using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Button handler for the credits screen.
/// </summary>
public class enable_credit_2_1 : MonoBehaviour
{
    public static int CREDIT = 0;

    // Start is called before the first frame update
    void Start()
    {
        CREDIT = 0;
    }
    public void enableCREDIT()
    {
        CREDIT = 1;
        // Setting playInt also hides the main menu.
        play.playInt = 1;
    }
}
