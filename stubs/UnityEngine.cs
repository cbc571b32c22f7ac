// A plain stand-in for the Unity engine: only what src/ and the example call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }
    public override string ToString()
    {
        return $"({this.x}, {this.y}, {this.z})";
    }
}
public struct Quaternion
{
    public static Quaternion identity;
}
public class Transform
{
    public Vector3 position;
}
public static class Time
{
    public static float deltaTime;
}
public static class Input
{
    public static string key;
    public static bool GetKeyDown(string name)
    {
        return name == Input.key;
    }
}
public class WaitForSeconds
{
    public float seconds;
    public WaitForSeconds(float seconds)
    {
        this.seconds = seconds;
    }
}
public class Object
{
    /// <summary>
    /// Copies only the name and position, giving no components and the same name as the original;
    /// Unity clones every component and names the copy with a "(Clone)" suffix.
    /// </summary>
    public static Object Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        GameObject copy = new GameObject(original.name);
        copy.transform.position = position;
        return copy;
    }
}
public class MonoBehaviour : Object
{
    public Transform transform;
    public bool started;
    public List<IEnumerator> routines = new List<IEnumerator>();
    /// <summary>
    /// Returns nothing, where Unity returns a Coroutine handle.
    /// </summary>
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            this.routines.Add(routine);
        }
    }
}
public class GameObject : Object
{
    public static List<GameObject> scene = new List<GameObject>();
    public string name;
    public Transform transform = new Transform();
    public List<MonoBehaviour> components = new List<MonoBehaviour>();
    public GameObject(string name)
    {
        this.name = name;
        GameObject.scene.Add(this);
    }
    public static GameObject Find(string name)
    {
        return GameObject.scene.Find(o => o.name == name);
    }
    public Object GetComponent(string type)
    {
        return this.components.Find(c => c.GetType().Name == type);
    }
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T();
        component.transform = this.transform;
        this.components.Add(component);
        return component;
    }
    // One frame as the engine plays it: time passes, Start once, then Update, then due coroutines.
    public static void PlayFrame(float deltaTime, string key)
    {
        Time.deltaTime = deltaTime;
        Input.key = key;
        MonoBehaviour[] all = GameObject.scene.SelectMany(o => o.components).ToArray();
        foreach (WaitForSeconds w in all.SelectMany(b => b.routines).Select(r => r.Current).OfType<WaitForSeconds>())
        {
            w.seconds -= deltaTime;
        }
        foreach (MonoBehaviour b in all.Where(b => !b.started))
        {
            b.started = true;
            b.GetType().GetMethod("Start").Invoke(b, null);
        }
        foreach (MonoBehaviour b in all)
        {
            b.GetType().GetMethod("Update").Invoke(b, null);
        }
        foreach (MonoBehaviour b in all)
        {
            b.routines.RemoveAll(r => !(r.Current is WaitForSeconds w && w.seconds > 0) && !r.MoveNext());
        }
    }
}
