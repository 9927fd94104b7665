// A stand-in for the Unity engine: only the members that the script, the example and the test call.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class Transform
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class GameObject
    {
        public Transform transform = new Transform();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            return new T { gameObject = this };
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => this.gameObject.transform;
    }

    public static class Screen
    {
        /// <summary>
        /// Settable here, unlike Unity, where these are read-only properties.
        /// </summary>
        public static int width, height;
    }
}
