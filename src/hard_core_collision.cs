using UnityEngine;

/// <summary>
/// A hazard that ends the run on contact with the player.
/// </summary>
public class hard_core_collision : MonoBehaviour
{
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
            // Setting minute to -1 is the death signal that count_down_2 reads.
            count_down_2.minute = -1;
        }
    }
}
