// Plain stand-in of the Unity engine's built-in components: no renderer, no physics, no audio
// output; each remembers what the scripts asked of it. Not Unity itself.
namespace UnityEngine
{
    /// <summary>No physics: a force is taken and nothing moves.</summary>
    public class Rigidbody : Component
    {
        public void AddForce(Vector3 force) { }
    }

    public class Animation : Component
    {
        /// <summary>The clip last played, and how many times Play was called.</summary>
        public string clip;
        public int plays;

        public void Play(string animation)
        {
            clip = animation;
            plays++;
        }
    }

    public class AudioSource : Component
    {
        public int plays;
        public void Play() => plays++;
    }

    public class Renderer : Component
    {
        public bool enabled;
        public Material sharedMaterial;
    }

    public class Collision
    {
        public GameObject gameObject;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
