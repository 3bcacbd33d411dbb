/*
 * Toggles a game-wide pause from the Escape or P key through the static flag active_pause, which
 * the pause buttons in pause_controller and pause_fin also set. On a key press, Update flips
 * active_pause, using touche_pause as the state applied on the previous frame. Every frame it then
 * applies the current state: the time scale, the cursor lock and visibility, and the pause gates
 * that shoot_visual and shoot_collider check before firing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PauseGame : MonoBehaviour
{
    public static int active_pause;
    public static int touche_pause = 0;
    CursorLockMode wantedMode;
    public AudioSource uiSound;
    // Start is called before the first frame update
    void Start()
    {
        active_pause = 0;
        touche_pause = 0;

        Time.timeScale = 1;
        Cursor.visible = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Only one of these two ifs can run, because touche_pause is not written until later
            // in Update. So a press while running pauses, and a press while paused resumes.
            if (touche_pause == 0)
            {
                active_pause = 1;
                uiSound.Play();
            }
            if (touche_pause == 1)
            {
                active_pause = 0;
                uiSound.Play();
            }
        }
        if (Input.GetKeyDown(KeyCode.P))
        {
            if (touche_pause == 0)
            {
                active_pause = 1;
                uiSound.Play();
            }
            if (touche_pause == 1)
            {
                active_pause = 0;
                uiSound.Play();
            }
        }


        // This block runs on every frame, not only on a key press, so a value set by a menu button
        // takes effect on the next Update.
        if (active_pause == 1)
        {
            shoot_visual.autorisation_2_pause = 1;
            shoot_collider.autorisation_pause = 1;
            Time.timeScale = 0;
            touche_pause = 1;

            Cursor.visible = true;
            Cursor.lockState = CursorLockMode.None;
        }
        if (active_pause == 0)
        {
            shoot_visual.autorisation_2_pause = 0;
            shoot_collider.autorisation_pause = 0;
            Time.timeScale = 1;
            touche_pause = 0;
            Cursor.visible = false;
            Cursor.lockState = CursorLockMode.Locked;
        }
    }
}
