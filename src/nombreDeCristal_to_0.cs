using UnityEngine;

/// <summary>
/// Resets the crystal count each time this scene starts.
/// </summary>
public class nombreDeCristal_to_0 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        cristal_compt_script.nombreDeCristal = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
