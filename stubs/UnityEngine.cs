// A plain stand-in for the Unity engine, which no registry serves: only the members that the scripts,
// Program.cs and the tests use, and Engine.Frame, which plays one frame in Unity's order.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 up { get { return new Vector3(0, 1, 0); } }

        public static Vector3 operator *(Vector3 v, float f) { return new Vector3(v.x * f, v.y * f, v.z * f); }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

        public override string ToString() { return "(" + x.ToString("F2") + ", " + y.ToString("F2") + ", " + z.ToString("F2") + ")"; }
    }

    public class Component
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public Vector3 velocity;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>
        /// Unlike Unity, this stub returns no Coroutine and ignores what the routine yields: it
        /// resumes the routine once per frame after Update, so a WaitForSeconds would not delay it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
                Engine.coroutines.Add(routine);
        }
    }

    public class GameObject
    {
        public Transform transform;
        internal List<Component> components = new List<Component>();

        /// <summary>
        /// The name is ignored here, unlike Unity, which stores it as the object's name.
        /// </summary>
        public GameObject(string name)
        {
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
    }

    public static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<IEnumerator> coroutines = new List<IEnumerator>();
        const float frameTime = 1f / 60f;

        // One frame: Start where not yet called, physics, Update, coroutines, then the end of the frame.
        public static void Frame()
        {
            List<Component> components = objects.SelectMany(o => o.components).ToList();
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            // Physics takes one 1/60 s step per frame, unlike Unity, which runs its physics at a
            // fixed 0.02 s step by default and also resolves collisions.
            foreach (Rigidbody body in components.OfType<Rigidbody>())
            {
                if (body.useGravity)
                    body.velocity.y -= 9.81f * frameTime;
                body.transform.position += body.velocity * frameTime;
            }
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>())
                Call(behaviour, "Update");
            foreach (IEnumerator routine in coroutines.ToList())
                if (!routine.MoveNext())
                    coroutines.Remove(routine);
            VR.VRSettings.EndOfFrame();
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            MethodInfo info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
                info.Invoke(behaviour, null);
        }
    }
}

namespace UnityEngine.VR
{
    public static class VRSettings
    {
        static string requestedDevice = "";

        public static string loadedDeviceName { get; private set; } = "";

        public static bool enabled;

        public static void LoadDeviceByName(string deviceName) { requestedDevice = deviceName; }

        internal static void EndOfFrame() { loadedDeviceName = requestedDevice; }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem { }

    public struct RaycastResult { }

    public class BaseEventData { }

    public class PointerEventData : BaseEventData { }

    public interface IEventSystemHandler { }
}
