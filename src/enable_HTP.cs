using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Button handler for the how-to-play screen.
/// </summary>
public class enable_HTP : MonoBehaviour
{
    public static int HTP = 0;

    // Start is called before the first frame update
    void Start()
    {
        HTP = 0;
    }
    public void enableHTP()
    {
        HTP = 1;
        // Setting playInt also plays the hide animations on the main menu.
        play.playInt = 1;
    }
}
