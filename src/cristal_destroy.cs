/*
 * Only when spawned after destroyCheck becomes 1, a crystal piece has its collider removed by a
 * clip after 0.5 s and is destroyed after 15 s.
 */
using UnityEngine;

public class cristal_destroy : MonoBehaviour
{
    void destroy()
    {
        Destroy(gameObject);
    }
    void enleverBoxCollider()
    {
        GetComponent<Animation>().Play("enlever_box_collider");
    }
    void Start()
    {
        if (destroy_check_player.destroyCheck == 1.0f)
        {
            Invoke("destroy", 15.0f);
            Invoke("enleverBoxCollider", 0.5f);
        }
    }   
}
