// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Destroy here marks an object dead at once, so it tests false immediately; Unity delays
/// destruction until the current frame ends.
/// </summary>
public class Object
{
    bool destroyed;

    public static void Destroy(Object obj)
    {
        obj.destroyed = true;
    }

    public static implicit operator bool(Object obj)
    {
        return obj != null && !obj.destroyed;
    }
}

public class GameObject : Object
{
    internal List<MonoBehaviour> components = new();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;

    public T GetComponent<T>()
    {
        return gameObject.components.OfType<T>().FirstOrDefault();
    }
}
