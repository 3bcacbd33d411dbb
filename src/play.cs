using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Menu state: playInt hides the main menu for a short time and enableMode shows the mode choices.
/// </summary>
public class play : MonoBehaviour
{
    public static int playInt = 0;
    public static int enableMode;
    // Start is called before the first frame update
    void Start()
    {
        playInt = 0;
        enableMode = 0;
    }
    public void clicOnPlay()
    {
        playInt = 1;
        enableMode = 1;
    }
}
