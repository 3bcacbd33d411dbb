/*
 * Pause-menu handlers that clear PauseGame.active_pause, either just to resume or after requesting
 * a scene by build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class pause_controller : MonoBehaviour
{
    public void resumeGame()
    {
        PauseGame.active_pause = 0;
    }
    public void changeToScene(int changeTheScene)
    {
        SceneManager.LoadScene(changeTheScene);
        PauseGame.active_pause = 0;
    }
}
