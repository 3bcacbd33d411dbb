/*
 * Button handler that pauses the game through PauseGame.active_pause and plays a click sound.
 */
using UnityEngine;

public class pause_fin : MonoBehaviour
{
    public AudioSource uiSound;

    public void activePause()
    {
        PauseGame.active_pause = 1;
        uiSound.Play();
    }
}
