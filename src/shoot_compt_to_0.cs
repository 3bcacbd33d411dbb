using UnityEngine;

/// <summary>
/// Resets the static shot state when the scene starts, since static fields persist across loads.
/// </summary>
public class shoot_compt_to_0 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        shoot_collider.shoot_compt = 0;
        shoot_collider.autorisation = 0;

        shoot_visual.autorisation_2 = 0;
        shoot_collider.autorisation_pause = 0;
        shoot_visual.autorisation_2_pause = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
