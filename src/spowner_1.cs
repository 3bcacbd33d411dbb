using UnityEngine;

/// <summary>
/// Spawner 1: places a crystal when randomNumber is 1, unless it also placed the last one.
/// </summary>
public class spowner_1 : MonoBehaviour
{
    public Rigidbody cristal;
    public Transform spowner;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (collision_cristal.randomNumber == 1.0f)
        {
            if (collision_cristal.cristalCheck == 1.0f)
            {
                // Picks again so the crystal does not reappear at the same place; the next pick is
                // handled on a later frame.
                collision_cristal.randomNumber = Random.Range(1, 9);
            }
            else
            {
                Instantiate(cristal, spowner.position, spowner.rotation);
                collision_cristal.randomNumber = 0.0f;
                // Records this spawner as the last one used.
                collision_cristal.cristalCheck = 1.0f;
            }
        }
    }
}
