/*
 * When the player touches this crystal, it adds one to the count, picks a random spawner index and
 * sets cristalDestroy for the player-side burst, then destroys itself.
 */
using UnityEngine;

public class collision_cristal : MonoBehaviour
{
    public static float cristalCheck;

    public static float cristalDestroy;

    public static float randomNumber = 0;

    // Start is called before the first frame update
    void Start()
    {
        cristalCheck = 0.0f;
        cristalDestroy = 0.0f;
    }

    // Update is called once per frame
    void Update()
    {
        if (minute_script.secondeZero == 1)
        {
            GetComponent<Animation>().Play("hide_box_collider");
        }

        
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "collision_player")
        {
            // The integer overload excludes the upper bound, so this yields 1 to 8, and each of
            // those values is matched by one spowner script.
            randomNumber = Random.Range(1, 9);
            cristalDestroy = 1.0f;
            cristal_compt_script.nombreDeCristal = cristal_compt_script.nombreDeCristal + 1;
            Destroy(gameObject);
        }
    }
}
