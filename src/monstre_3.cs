using UnityEngine;

/// <summary>
/// A monster that falls when shot and comes back 7 seconds later; touching it kills the player.
/// </summary>
public class monstre_3 : MonoBehaviour
{
    public static int monstre_light_3 = 0;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    void move_monstre_3()
    {
        GetComponent<Animation>().Play("monstre_3");
    }
    void spown_monstre_3()
    {
        GetComponent<Animation>().Play("monstre_spown_3");
        monstre_light_3 = 0;

        // The move animation waits 1.5 seconds for the spawn clip to finish.
        Invoke("move_monstre_3", 1.5f);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
    void OnCollisionEnter(Collision col)
    {
        // Projectiles are matched by name, so this relies on Unity naming instances of the prefab
        // with the "(Clone)" suffix.
        if (col.gameObject.name == "shoot_collider_1(Clone)" && !IsInvoking("spown_monstre_3"))
        {
            GetComponent<Animation>().Play("tombe");
            monstre_light_3 = 1;
            // Only a standing monster falls: while it is down its respawn is already waiting.
            Invoke("spown_monstre_3", 7.0f);

        }
        if (col.gameObject.name == "collision_player")
        {
            // Same death signal as the hazards.
            count_down_2.minute = -1;

        }
    }
}
