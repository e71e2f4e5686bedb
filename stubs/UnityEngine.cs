// Stand-in for the Unity engine: what the scripts and a host call. Nothing is drawn or opened.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Only a GameObject is accepted here; Unity also takes a component and keeps that
        /// component's object.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { ((GameObject)target).kept = true; }
    }

    public class GameObject : Object
    {
        // The objects of the loaded scene.
        public static List<GameObject> all = new();
        public string name, tag;
        public bool activeSelf = true, kept;
        public List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unity calls Awake and OnEnable of a newly added component at once; this stub calls
            // nothing.
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls the named method, private or not, on each component that has it.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in components)
            {
                MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                m?.Invoke(c, value == null ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() { return (T)(object)gameObject.components.Find(c => c is T); }
    }

    public class MonoBehaviour : Component { }
    public class Collider : Component { }
    public class MeshRenderer : Component { public bool enabled = true; }

    public static class Time
    {
        public static float deltaTime;
        public static int frameCount;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live in memory for the run only, whereas Unity's PlayerPrefs persist between
        /// runs.
        /// </summary>
        static Dictionary<string, int> ints = new();

        public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
        public static void SetInt(string key, int value) { ints[key] = value; }
    }

    public static class QualitySettings
    {
        public static int level;

        public static void SetQualityLevel(int index) { level = index; }
    }

    public static class Application
    {
        public static string openedURL;
        public static bool quitAsked;

        public static void OpenURL(string url) { openedURL = url; }
        public static void Quit() { quitAsked = true; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;

        // Loads at once; objects not passed to DontDestroyOnLoad leave with the old scene.
        public static void LoadSceneAsync(string sceneName)
        {
            loadedScene = sceneName;
            GameObject.all.RemoveAll(g => !g.kept);
        }
    }
}
