using UnityEngine;

/// <summary>
/// Handles randomNumber 7 and rerolls if it also placed the last crystal.
/// </summary>
public class spowner_8 : MonoBehaviour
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
        if (collision_cristal.randomNumber == 7.0f)
        {
            if (collision_cristal.cristalCheck == 7.0f)
            {
                collision_cristal.randomNumber = Random.Range(1, 9);
            }
            else
            {
                Instantiate(cristal, spowner.position, spowner.rotation);
                collision_cristal.randomNumber = 0.0f;
                // Records this spawner as the last one used.
                collision_cristal.cristalCheck = 7.0f;
            }
        }
    }
}
