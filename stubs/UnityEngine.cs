// A plain stand-in for the Unity engine, with only the members the scripts call.
namespace UnityEngine {
    public enum KeyCode { W, A, S, D, R }

    public struct Vector3 {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Quaternion {
        public Vector3 euler;
        public static Quaternion Euler(float x, float y, float z) => new Quaternion { euler = new Vector3(x, y, z) };
    }

    public class Transform {
        public Vector3 position;
        public Vector3 eulerAngles { get; private set; }
        public Quaternion rotation {
            set => eulerAngles = new Vector3(Wrap(value.euler.x), Wrap(value.euler.y), Wrap(value.euler.z));
        }
        /// <summary>
        /// Adds to the stored Euler angles and wraps each into 0 to 360, whereas Unity's Rotate
        /// composes the rotation in local space.
        /// </summary>
        public void Rotate(float x, float y, float z) =>
            rotation = Quaternion.Euler(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
        static float Wrap(float angle) => (angle % 360 + 360) % 360;
    }

    public class MonoBehaviour {
        public Transform transform = new Transform();
    }

    public static class Input {
        public static HashSet<KeyCode> Down = new(), Up = new(), Held = new();
        public static bool GetKeyDown(KeyCode key) => Down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => Up.Contains(key);
        public static bool GetKey(KeyCode key) => Held.Contains(key);
    }

    public static class Time {
        public static float deltaTime;
    }

    public static class Mathf {
        public static float Abs(float f) => Math.Abs(f);
    }
}
