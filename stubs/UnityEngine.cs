// Stand-in for Unity's UnityEngine: components and frames, the GUI (printed to the console), time and input.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform = new();
    /// <summary>
    /// Finishes the routine within this call, unlike Unity, which resumes it each frame.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
}

public class GameObject
{
    private readonly List<MonoBehaviour> components = new();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Call(component, "Awake");
        return component;
    }

    public void Frame()
    {
        foreach (var component in components.ToList()) Call(component, "Update");
        foreach (var component in components.ToList()) Call(component, "OnGUI");
    }

    private static void Call(MonoBehaviour component, string name) => component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
}

/// <summary>
/// position is a field here; Unity's is a property, whose single axes can't be set.
/// </summary>
public class Transform { public Vector3 position; }

public struct Vector3 { public float x, y, z; }

public record struct Rect(float x, float y, float width, float height);

public static class GUI
{
    public static void Label(Rect r, string text) { Console.WriteLine($"({r.x},{r.y}) {text}"); }
    public static bool Toggle(Rect r, bool value, string text) { Label(r, (value ? "[x] " : "[ ] ") + text); return value; }
}

public static class Time { public static float unscaledDeltaTime; }

public static class Application { public static bool runInBackground; }

public enum KeyCode { A, D, S, W, Space, Mouse0, Mouse1 }

public static class Input
{
    public static HashSet<KeyCode> keys = new();
    public static bool GetKey(KeyCode key) => keys.Contains(key);
}
