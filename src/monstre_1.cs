using UnityEngine;

/// <summary>
/// A monster that falls when shot and comes back 7 seconds later; touching it kills the player.
/// </summary>
public class monstre_1 : MonoBehaviour
{

    /// <summary>
    /// 1 while the monster is down; monstre_light_1 reads it to change the material.
    /// </summary>
    public static int monstre_light_1 = 0;



    // Start is called before the first frame update
    void Start()
    {
        
    }
    void move_monstre()
    {
        GetComponent<Animation>().Play("monstre_1");
    }
    void spown_monstre()
    {
        GetComponent<Animation>().Play("monstre_spown_1");
        monstre_light_1 = 0;

        // The move animation waits 1.5 seconds for the spawn clip to finish.
        Invoke("move_monstre", 1.5f);
    }
    // Update is called once per frame
    void Update()
    {
    }
    void OnCollisionEnter(Collision col)
    {
        // Projectiles are matched by name, so this relies on Unity naming instances of the prefab
        // with the "(Clone)" suffix.
        if (col.gameObject.name == "shoot_collider_1(Clone)" && !IsInvoking("spown_monstre"))
        {
            GetComponent<Animation>().Play("tombe");
            monstre_light_1 = 1;
            // Only a standing monster falls: while it is down its respawn is already waiting.
            Invoke("spown_monstre", 7.0f);

        }
        if (col.gameObject.name == "collision_player")
        {
            // Same death signal as the hazards.
            count_down_2.minute = -1;

        }
    }
}
