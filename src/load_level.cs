/*
 * Button handlers that load a scene by its build index or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class load_level : MonoBehaviour
{
    public void changeToScene(int changeTheScene)
    {
        SceneManager.LoadScene(changeTheScene);
    }
    public void quitGame()
    {
        Application.Quit();
    }
}
