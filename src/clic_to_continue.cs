/*
 * Frees and shows the cursor on start. The button handler raises the static clicToContinue flag
 * that the menu scripts poll, and plays a click sound.
 */
using UnityEngine;

public class clic_to_continue : MonoBehaviour
{
    public AudioSource uiSound;

    public static int clicToContinue = 0;

    CursorLockMode wantedMode;

    void Start()
    {
        clicToContinue = 0;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
    }

    public void clicOnClicToContinue()
    {
        clicToContinue = 1;
        uiSound.Play();
    }
}
