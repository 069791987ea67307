// Stands in for the parts of Unity's UnityEngine that the project calls, and only these.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static readonly Vector3 zero;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public class Transform
    {
        public Vector3 localPosition;
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        public List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        /// <summary>
        /// Methods that no component defines are skipped silently, whereas Unity's SendMessage logs
        /// a no-receiver error by default.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                Call(component, methodName);
        }

        static void Call(Component component, string methodName)
        {
            for (System.Type type = component.GetType(); type != null; type = type.BaseType)
            {
                if (type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is MethodInfo method)
                {
                    method.Invoke(component, null);
                    return;
                }
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
    }

    public class MonoBehaviour : Component { }

    public class NavMeshAgent { }

    public class CharacterController : Component
    {
        public void Move(Vector3 motion) => transform.localPosition += motion;
    }

    public static class GUILayout
    {
        public static string clicked;

        public static bool Button(string text) => text == clicked;
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Application
    {
        public static int loadedLevel;

        /// <summary>
        /// Builds the scene at once and leaves earlier objects alive, whereas Unity completes the
        /// load on the next frame and destroys them.
        /// </summary>
        public static void LoadLevel(int level)
        {
            loadedLevel = level;
            Player.LoadScene();
        }
    }
}
