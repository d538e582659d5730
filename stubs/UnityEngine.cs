// Stand-in for the Unity engine: plain objects that the host drives.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    private readonly List<Transform> children = new();
    /// <summary>
    /// Defaults to zero here, unlike Unity, where a new Transform starts at scale one.
    /// </summary>
    public Vector3 localScale;
    public Transform parent { set => value.children.Add(this); }
    public Transform Find(string name) => children.Find(child => child.gameObject.name == name);
}

public class GameObject
{
    private readonly List<Component> components = new();
    public string name;
    public bool activeSelf = true;
    public readonly Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// A name that no component defines is skipped silently here, unlike Unity, which logs an error
    /// by default.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 one => new(1, 1, 1);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public enum TouchPhase { Began, Moved, Stationary }

public struct Touch
{
    public TouchPhase phase;
}

public static class Input
{
    public static Touch[] touches = { };
    public static int touchCount => touches.Length;
    public static Touch GetTouch(int index) => touches[index];
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Application
{
    public static string streamingAssetsPath => "Assets/StreamingAssets";
}

public class WaitForSeconds
{
    public WaitForSeconds(float seconds) { }
}

public class RequireComponent : System.Attribute
{
    public RequireComponent(System.Type type) { }
}
