/*
 * Mirrors PauseGame.active_pause on this object every frame by playing the activate clip while
 * paused and the disable clip otherwise.
 */
using UnityEngine;

public class global_pause : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if(PauseGame.active_pause == 1)
        {
            GetComponent<Animation>().Play("global_pause_activate");
        }
        if (PauseGame.active_pause == 0)
        {
            GetComponent<Animation>().Play("global_pause_disable");
        }
    }
}
