/*
 * Removes the hit projectile about two frame lengths after its first collision with anything.
 */
using UnityEngine;

public class shoot_collider_destroy : MonoBehaviour
{
    void OnCollisionEnter(Collision collisionInfo)
    {
        Destroy(gameObject, Time.deltaTime * 2);
    }
}
