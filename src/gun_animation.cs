using UnityEngine;

/// <summary>
/// Plays the recoil clip only when the shot cooldown is free.
/// </summary>
public class gun_animation : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // This reads the cooldown flag of shoot_collider, so the result can depend on the order in
        // which scripts run this frame.
        if (Input.GetButtonDown("Fire1") && shoot_collider.autorisation == 0)
        {
            GetComponent<Animation>().Play("gun");
        }
    }
}
