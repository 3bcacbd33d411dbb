using UnityEngine;

/// <summary>
/// Flag that shard objects read when they start.
/// </summary>
public class destroy_check_player : MonoBehaviour
{
    public static float destroyCheck = 0;
    void var_destroyCheck_to_1()
    {
        destroyCheck = 1.0f;
    }

    // Start is called before the first frame update
    void Start()
    {
        // The flag stays at 0 for the first second, so shards that exist when the scene loads are
        // kept.
        Invoke("var_destroyCheck_to_1", 1.0f);
        destroyCheck = 0;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
