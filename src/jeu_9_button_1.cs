using UnityEngine;

/// <summary>
/// Sets the shared level-9 flag when the player touches this button.
/// </summary>
public class jeu_9_button_1 : MonoBehaviour
{
    /// <summary>
    /// Read by jeu_9_plat_1 and jeu_9_light_1; jeu_9_plat_1 clears it after 1 second.
    /// </summary>
    public static int lien_jeu_9 = 0;
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "collision_player")
        {
            jeu_9_button_1.lien_jeu_9 = 1;
        }
    }
}
