using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Goes back to the main menu 9 seconds after this scene starts.
/// </summary>
public class load_main_menu : MonoBehaviour
{
    void toMainMenu()
    {
        SceneManager.LoadScene("scene/MAIN_MENU");
    }
    // Start is called before the first frame update
    void Start()
    {
        Invoke("toMainMenu", 9.0f);
    }
}
