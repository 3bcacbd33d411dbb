using UnityEngine;

/// <summary>
/// Spawner 3: handles randomNumber 3 and rerolls if it also placed the last crystal.
/// </summary>
public class spowner_3 : MonoBehaviour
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
        if (collision_cristal.randomNumber == 3.0f)
        {
            if (collision_cristal.cristalCheck == 3.0f)
            {
                collision_cristal.randomNumber = Random.Range(1, 9);
            }
            else
            {
                Instantiate(cristal, spowner.position, spowner.rotation);
                collision_cristal.randomNumber = 0.0f;
                // Records this spawner as the last one used.
                collision_cristal.cristalCheck = 3.0f;
            }
        }
    }
}
