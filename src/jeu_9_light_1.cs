/*
 * Shows material[1] while the button flag lien_jeu_9 is 1, then returns to material[0].
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class jeu_9_light_1 : MonoBehaviour
{
    public Material[] material;
    Renderer rend;
    void Start()
    {
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        rend.sharedMaterial = material[0];

    }
    void redLight()
    {
        rend.sharedMaterial = material[0];
    }

    // Update is called once per frame
    void Update()
    {
        if (jeu_9_button_1.lien_jeu_9 == 1)
        {
            rend.sharedMaterial = material[1];
            // The flag stays 1 for about a second, until jeu_9_plat_1 clears it, so a redLight
            // call is queued on each of those frames. The last one fires about 3.1 s after the
            // flag drops.
            Invoke("redLight", 3.1f);
        }
    }
}
