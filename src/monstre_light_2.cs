using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Uses material[1] while monster 2 is down and material[0] otherwise.
/// </summary>
public class monstre_light_2 : MonoBehaviour
{
    /// <summary>
    /// Needs at least two entries, or the index throws.
    /// </summary>
    public Material[] material;
    Renderer rend;

    // Start is called before the first frame update
    void Start()
    {
        rend = GetComponent<Renderer>();

        rend.enabled = true;

        rend.sharedMaterial = material[0];
    }

    // Update is called once per frame
    void Update()
    {
        if (monstre_2.monstre_light_2 == 1)
        {
            rend.sharedMaterial = material[1];
        }

        if (monstre_2.monstre_light_2 == 0)
        {
            rend.sharedMaterial = material[0];
        }
    }
}
