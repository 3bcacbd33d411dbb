/*
 * Fires the hit projectile on Fire1 unless the pause gate or the 0.4 s cooldown blocks it. Shots
 * are counted only while secondeZero is 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class shoot_collider : MonoBehaviour
{
    public Rigidbody shoot_collider_1;
    public Transform spowner;
    public int force = 2500;

    public static int autorisation = 0;
    public static int autorisation_pause;

    public static int shoot_compt;

    void start()
    {
        autorisation = 0;
        shoot_compt = 0;

    }
    void autorisationTo0()
    {
        autorisation = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetButtonDown("Fire1") && autorisation_pause == 0 && autorisation == 0)
        {
            Rigidbody r = Instantiate(shoot_collider_1, spowner.position, spowner.rotation);
            // Pushes the new body along the spawner's up axis with a force of 2500 by default, a
            // value that can be changed in the inspector.
            r.AddForce(spowner.up * force);
            autorisation = 1;
            // autorisation blocks further shots until autorisationTo0 runs 0.4 s later in scaled
            // time, so while paused the timer does not advance.
            Invoke("autorisationTo0", 0.4f);
            // Shots fired once secondeZero is 1 still fly but are not counted.
            if(minute_script.secondeZero == 0)
            {
                shoot_compt = shoot_compt + 1;
            }
            
        }
    }
}
