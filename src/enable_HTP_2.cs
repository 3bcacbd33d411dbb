using UnityEngine;

/// <summary>
/// Shows the how-to-play panel while the HTP flag is set.
/// </summary>
public class enable_HTP_2 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if(enable_HTP.HTP == 1)
        {
            GetComponent<Animation>().Play("enable_HTP");
        }
    }
}
