/*
 * Destroys the visible projectile at once on its first collision with anything.
 */
using UnityEngine;

public class shoot_visual_destroy : MonoBehaviour
{
    void OnCollisionEnter(Collision collisionInfo)
    {
        Destroy(gameObject);
    }
}
