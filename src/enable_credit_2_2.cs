using UnityEngine;

/// <summary>
/// Shows the credits panel while CREDIT is set.
/// </summary>
public class enable_credit_2_2 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (enable_credit_2_1.CREDIT == 1)
        {
            GetComponent<Animation>().Play("enable_credit_2");
        }
    }
}
