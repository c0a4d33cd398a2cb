// Stand-in for the Unity engine, the host of the game's scripts: not the engine, only the members the
// scripts and the start call. GUI draws by printing one line per call; the host sets the click.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public override string ToString() => $"({x}, {y}, {z}, {w})";
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation = new Quaternion(0, 0, 0, 1);
    }

    public class GameObject
    {
        // The objects of the loaded scene, in the order they were made.
        public static readonly List<GameObject> scene = new List<GameObject>();
        public readonly string name;
        public readonly Transform transform = new Transform();
        public bool activeSelf { get; private set; } = true;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name) { this.name = name; scene.Add(this); }

        public static GameObject Find(string name) => scene.Find(go => go.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        public void SetActive(bool value) { activeSelf = value; }

        // Calls the method on each component that has it, private ones too, as the engine does.
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes)?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }

    // Blank placeholder for the skin asset.
    public class GUISkin { }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        public bool Contains(float px, float py) => px >= x && px < x + width && py >= y && py < y + height;
        public override string ToString() => $"({x}, {y}, {width}, {height})";
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public static class GUI
    {
        public static GUISkin skin;
        // The click of this GUI pass, set by the host; null when there is none.
        public static (float x, float y)? click;

        public static void Label(Rect position, string text, string style) { Console.WriteLine($"Label {style} {position}"); }

        public static bool Button(Rect position, string text) => Button(position, text, text);

        public static bool Button(Rect position, string text, string style)
        {
            Console.WriteLine($"Button {style} {position}");
            return click is { } c && position.Contains(c.x, c.y);
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static void SetInt(string key, int value) { ints[key] = value; }
        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
    }

    public static class Application
    {
        public static int loadedLevel;

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            Console.WriteLine($"LoadLevel {index}");
        }

        public static void OpenURL(string url) { Console.WriteLine($"OpenURL {url}"); }
    }
}
