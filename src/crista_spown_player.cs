/*
 * Polls the cristalDestroy flag that a crystal pickup raises, and answers with a burst of seven
 * rigidbody copies at the player spawn point plus a sound.
 */
using UnityEngine;

public class crista_spown_player : MonoBehaviour
{

    public Rigidbody c_a_1;
    public Rigidbody c_a_2;
    public Rigidbody c_a_3;
    public Rigidbody c_a_4;
    public Rigidbody c_a_5;
    public Rigidbody c_a_6;
    public Rigidbody c_a_7;
    public Transform spowner_cristal_player;
    public AudioSource cristalSound;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (collision_cristal.cristalDestroy == 1.0f)
        {
            // Clearing the flag first makes the burst happen once per pickup rather than on every
            // frame. Two pickups in the same frame still give a single burst, since the flag is a
            // plain value, not a count.
            collision_cristal.cristalDestroy = 0.0f;
            Instantiate(c_a_1, spowner_cristal_player.position, spowner_cristal_player.rotation);
            Instantiate(c_a_2, spowner_cristal_player.position, spowner_cristal_player.rotation);
            Instantiate(c_a_3, spowner_cristal_player.position, spowner_cristal_player.rotation);
            Instantiate(c_a_4, spowner_cristal_player.position, spowner_cristal_player.rotation);
            Instantiate(c_a_5, spowner_cristal_player.position, spowner_cristal_player.rotation);
            Instantiate(c_a_6, spowner_cristal_player.position, spowner_cristal_player.rotation);
            Instantiate(c_a_7, spowner_cristal_player.position, spowner_cristal_player.rotation);
            cristalSound.Play();
        }
    }
}
