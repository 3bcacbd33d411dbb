using UnityEngine;

/// <summary>
/// Moves this object to the target when a teleporter sets the flag.
/// </summary>
public class teleport_player : MonoBehaviour
{
    public Transform target;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (teleporter_1.lien_teleporter == 1)
        {
            transform.position = target.position;
            // Cleared after the move so that the teleport happens once per touch.
            teleporter_1.lien_teleporter = 0;
        }
    }
}
