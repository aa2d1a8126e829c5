// Unity engine stand-in: only the members this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    public static List<Component> scene = new();

    public static T FindObjectOfType<T>() => scene.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Unlike Unity, which clones the original, this gives an empty GameObject with its name and
    /// ignores position and rotation.
    /// </summary>
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject(original.name);
}

public struct Quaternion { public static Quaternion identity; }

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Resources
{
    public static Object Load(string path) => new Object { name = path };
}

public static class Physics
{
    public static Collider[] OverlapSphere(Vector3 position, float radius) =>
        Object.scene.OfType<Collider>().Where(c => c.enabled && Vector3.Distance(c.transform.position, position) <= radius).ToArray();
}

public class GameObject : Object
{
    public string tag;
    public Transform transform;

    public GameObject(string name, Transform parent = null)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        transform.parent = parent;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this, name = name };
        scene.Add(component);
        return component;
    }

    /// <summary>
    /// Only logs here; Unity also changes the object's active state.
    /// </summary>
    public void SetActive(bool value) => Debug.Log(name + " active " + value);
}

public class Component : Object
{
    public GameObject gameObject;
    public bool enabled = true;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => scene.Where(c => c.gameObject == gameObject).OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only direct children match, unlike Unity, which also searches this object and deeper
    /// descendants.
    /// </summary>
    public T[] GetComponentsInChildren<T>() => scene.Where(c => c.transform.parent == transform).OfType<T>().ToArray();

    public bool CompareTag(string tag) => gameObject.tag == tag;

    public void SendMessage(string methodName, params object[] value) =>
        GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, value);
}

public class Transform : Component
{
    public Vector3 position;
    public Vector3 forward = Vector3.UnitZ;
    public Transform parent;

    IEnumerable<Transform> children => scene.OfType<Transform>().Where(t => t.parent == this);

    public Transform GetChild(int index) => children.ElementAt(index);

    public Transform Find(string name) => children.FirstOrDefault(t => t.name == name);
}

public class MonoBehaviour : Component
{
    // No clock here: the method runs at once, not after the time.
    public void Invoke(string methodName, float time) => SendMessage(methodName);
}

public class Collider : Component { }
public class BoxCollider : Collider { }
public class SkinnedMeshRenderer : Component { }
public class Rigidbody : Component { public bool isKinematic; }

public class AudioSource : Component
{
    public void Play() => Debug.Log("playing " + name);
}

public class Animator : Component
{
    public void SetBool(string name, bool value) => Debug.Log(name + " " + value);
}
