// Stand-in for the Unity engine (not rebuilt): only what src/ and the start call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);

    public record struct Color(float r, float g, float b)
    {
        public static Color green = new(0, 1, 0), red = new(1, 0, 0), white = new(1, 1, 1);
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class GameObject
    {
        public string name, tag;
        public bool activeSelf = true;
        public Transform transform = new();
        List<Component> components = new();
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            components.Add(new T { gameObject = this });
            return (T)components.Last();
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components.Where(_ => activeSelf))
            {
                var method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(c, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Debug.Log(message);
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material = new();
    }

    public class SpriteRenderer : Renderer
    {
        public bool enabled = true;
    }

    public class Animator : Component
    {
        public List<string> triggers = new();
        public void SetTrigger(string name) => triggers.Add(name);
    }

    public class Collider2D : Component { }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public enum KeyCode { Escape }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class Input
    {
        public static List<KeyCode> keysDown = new();
        public static Dictionary<string, float> axes = new();
        /// <summary>
        /// A key stays down until it is removed from keysDown, unlike Unity, where GetKeyDown is
        /// true only in the frame of the press.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        /// <summary>
        /// An axis that is not set up reads 0 here, unlike Unity, which throws.
        /// </summary>
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loaded;
        /// <summary>
        /// Only stores the name, unlike Unity, which then loads that scene.
        /// </summary>
        public static void LoadScene(string sceneName) => loaded = sceneName;
    }
}
