using UnityEngine;

/// <summary>
/// Sets the shared teleport flag when the player touches this object.
/// </summary>
public class teleporter_1 : MonoBehaviour
{
    /// <summary>
    /// A static flag shared by every teleporter, so all of them send the player to the same target.
    /// </summary>
    public static int lien_teleporter = 0;
    public AudioSource portalSound;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "collision_player")
        {
            teleporter_1.lien_teleporter = 1;
            portalSound.Play();
        }
    }
}
