// A plain stand-in for the Unity engine, not Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
}

public record struct Vector3(float x, float y, float z);

public enum KeyCode { UpArrow, LeftArrow, RightArrow }

public class CreateAssetMenuAttribute : Attribute { }

public class ScriptableObject { }

public class Transform
{
    public Vector3 position;
    public Vector3 localScale = new(1, 1, 1);
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    internal List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public bool CompareTag(string tag) => this.tag == tag;

    /// <summary>
    /// Unlike Unity, where by default a message that no component receives logs an error, this stub
    /// silently does nothing.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component c in components)
        {
            MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
    public bool CompareTag(string tag) => gameObject.CompareTag(tag);
}

public class MonoBehaviour : Component
{
    public static void print(object message) => Console.WriteLine(message);
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collider2D : Component { }

public class Collision2D
{
    public GameObject gameObject;
}

public class Animator : Component
{
    Dictionary<string, int> integers = new();
    public void SetInteger(string name, int value) => integers[name] = value;
    public int GetInteger(string name) => integers.GetValueOrDefault(name);
}

public class Material
{
    public Vector2 mainTextureOffset;
}

public class MeshRenderer : Component
{
    public Material material = new();
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    static KeyCode[] held = { }, last = { };

    // Set by the engine's part each frame.
    public static void SetKeys(KeyCode[] keys)
    {
        last = held;
        held = keys;
    }

    public static bool GetKey(KeyCode key) => held.Contains(key);
    public static bool GetKeyDown(KeyCode key) => GetKey(key) && !last.Contains(key);
    public static bool GetKeyUp(KeyCode key) => !GetKey(key) && last.Contains(key);
    /// <summary>
    /// The axis name is ignored and the value jumps straight to -1, 0 or 1 from the arrow keys,
    /// unlike Unity's configured, smoothed axes.
    /// </summary>
    public static float GetAxis(string axisName) => (GetKey(KeyCode.RightArrow) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) ? 1 : 0);
}
