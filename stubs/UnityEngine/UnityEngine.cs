// A plain stand-in for the Unity engine (UnityEngine): only the members that the scripts call,
// and what the console example and the tests need to act as the engine. It is not Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public string name;
        readonly List<object> components = new List<object>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public bool activeSelf { get; private set; } = true;

        public GameObject gameObject => this;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : new()
        {
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
                if (component is T found)
                    return found;
            return default;
        }
    }

    public class Animator
    {
        public readonly List<string> firedTriggers = new List<string>();

        public void SetTrigger(string name)
        {
            firedTriggers.Add(name);
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        /// <summary>Keys the engine holds down during the current frame.</summary>
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in this static dictionary and only as ints, while Unity's PlayerPrefs
        /// also stores floats and strings and keeps them between runs.
        /// </summary>
        static readonly Dictionary<string, int> store = new Dictionary<string, int>();

        public static void SetInt(string key, int value) => store[key] = value;

        public static bool HasKey(string key) => store.ContainsKey(key);

        public static void DeleteKey(string key) => store.Remove(key);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public static class Mathf
    {
        public static float Pow(float f, float p) => MathF.Pow(f, p);

        public static float Log10(float f) => MathF.Log10(f);

        public static float Abs(float f) => MathF.Abs(f);
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text = "";
    }

    public class Dropdown
    {
        /// <summary>
        /// Options are plain strings here; in Unity this list holds Dropdown.OptionData items.
        /// </summary>
        public readonly List<string> options = new List<string>();

        public void AddOptions(List<string> options) => this.options.AddRange(options);

        public void ClearOptions() => options.Clear();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The name of the last scene loaded; no scene is built or shown.</summary>
        public static string loadedScene;

        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current = new EventSystem();

        public GameObject currentSelectedGameObject;
    }
}
