/*
 * Fires the visible projectile on Fire1 with the gun sound. It uses its own 0.4 s cooldown flag
 * autorisation_2 and the pause gate autorisation_2_pause that PauseGame sets.
 */
using UnityEngine;

public class shoot_visual : MonoBehaviour
{
    public Rigidbody shoot_visual_1;
    public Transform spowner;
    public int force = 2500;

    public AudioSource gunSound;

    public static int autorisation_2 = 0;
    public static int autorisation_2_pause;
    void start()
    {
        autorisation_2 = 0;
    }
    void autorisationTo0()
    {
        autorisation_2 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetButtonDown("Fire1") && autorisation_2_pause == 0 && autorisation_2 == 0)
        {
            Rigidbody r = Instantiate(shoot_visual_1, spowner.position, spowner.rotation);
            r.AddForce(spowner.up * force);
            gunSound.Play();
            // This cooldown has the same length as the one in shoot_collider, and both scripts
            // respond to the same Fire1 press. As a result, the visible shot and the hit
            // projectile are normally fired together.
            autorisation_2 = 1;
            Invoke("autorisationTo0", 0.4f);
        }
    }
}
