using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Plays the platform move when the shared button flag is set and clears that flag.
/// </summary>
public class jeu_9_plat_1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    void varLienTo0()
    {
        jeu_9_button_1.lien_jeu_9 = 0;
    }
    void animationBase()
    {
        GetComponent<Animation>().Play("jeu_9_plat_1.2");
    }

    // Update is called once per frame
    void Update()
    {
        if (jeu_9_button_1.lien_jeu_9 == 1)
        {
            GetComponent<Animation>().Play("jeu_9_plat_1");
            // The flag is cleared after 1 second, so Update keeps replaying the clip and queuing
            // Invokes until then.
            Invoke("varLienTo0", 1.0f);
            // 3.2 seconds is later than the 3.1-second light reset.
            Invoke("animationBase", 3.2f);
        }
    }
}
