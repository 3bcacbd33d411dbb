using UnityEngine;

/// <summary>
/// Shows the explanation frame whenever playInt is 1.
/// </summary>
public class enable_cadre_explication : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (play.playInt == 1)
        {
            GetComponent<Animation>().Play("enable_cadre_explication");
        }
    }
}
