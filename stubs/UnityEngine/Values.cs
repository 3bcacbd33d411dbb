// Plain stand-in of the Unity engine's value types and assets: only the members that src/ and
// host/ call. Not Unity itself.
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }

    /// <summary>Carried from transform to transform only; the stand-in does no rotation math.</summary>
    public struct Quaternion { }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }
    }

    public enum KeyCode { Escape = 27, P = 112 }

    public enum CursorLockMode { None, Locked }

    /// <summary>A blank placeholder material: a name and nothing to draw.</summary>
    public class Material : Object
    {
        public Material(string name) { this.name = name; }
    }
}
