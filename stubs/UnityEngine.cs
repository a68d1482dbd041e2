// Stand-in for the Unity engine: what this game calls, and a frame loop. No physics, drawing or audio.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 left => new Vector3(-1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 up => new Vector2(0, 1);
    public static Vector2 down => new Vector2(0, -1);
    public static Vector2 operator *(Vector2 a, float f) => new Vector2(a.x * f, a.y * f);
}

public struct Quaternion { }
public enum KeyCode { Space }

public static class Time { public static float deltaTime; }

public static class Input
{
    internal static KeyCode[] keys;
    /// <summary>
    /// Reports a key on every frame whose key list holds it, unlike Unity, which is true only on
    /// the frame the key goes down.
    /// </summary>
    public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
}

public static class Random
{
    /// <summary>
    /// Never returns max, unlike Unity's float Range, which includes it.
    /// </summary>
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class Object
{
    public string name;

    /// <summary>
    /// Removes a GameObject from the scene at once, unlike Unity, which waits until after the
    /// current Update loop; a component passed here is not removed, while Unity removes it.
    /// </summary>
    public static void Destroy(Object obj) => Engine.scene.Remove(obj as GameObject);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { transform = { position = position, rotation = rotation } };
        copy.components.AddRange(original.components.Select(c => (Component)c.MemberwiseClone()));
        copy.components.ForEach(c => c.gameObject = copy);
        Engine.scene.Add(copy);
        return copy;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    internal void Call(string method, params object[] args) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class Transform { public Vector3 position; public Quaternion rotation; }

public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { public Vector2 velocity; }

public class AudioSource : Component { public void Play() => System.Console.WriteLine(name); }

public class Collision2D { }
public class Collider2D { }

public class GameObject : Object
{
    public string tag;
    public Transform transform = new();
    internal List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public static GameObject FindGameObjectWithTag(string tag) => Engine.scene.Find(o => o.tag == tag);

    public void SendMessage(string method, object value) => components.ForEach(c => c.Call(method, value));
}

public static class Engine
{
    public static List<GameObject> scene = new();
    static HashSet<Component> started = new();

    public static void Frame(float deltaTime, KeyCode[] keys)
    {
        Time.deltaTime = deltaTime;
        Input.keys = keys;
        foreach (var script in scene.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()))
        {
            if (started.Add(script))
                script.Call("Start");
            script.Call("Update");
        }
    }
}
