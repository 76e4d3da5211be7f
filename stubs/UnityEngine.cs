// Stands in for the Unity engine; it is not the engine.
namespace UnityEngine;

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static Vector2 zero => default;
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 zero => default;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

/// <summary>
/// Returns the original itself, whereas Unity returns a new copy.
/// </summary>
public class Object { public static Object Instantiate(Object original) => original; }

public class Component : Object { public GameObject gameObject; public Transform transform => gameObject.transform; }

public class MonoBehaviour : Component { }

public class Collider2D : Component { }

public class GameObject : Object
{
    public static List<GameObject> All = [];
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform = new();
    Component[] components;

    public GameObject(string name, params Component[] components)
    {
        (this.name, this.components) = (name, components);
        foreach (var c in components.Append(transform)) c.gameObject = this;
        All.Add(this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    public static GameObject Find(string name) => All.Find(g => g.activeSelf && g.name == name);
    /// <summary>
    /// Includes inactive objects here; Unity returns only active ones.
    /// </summary>
    public static GameObject[] FindGameObjectsWithTag(string tag) => [.. All.Where(g => g.tag == tag)];
    public static IEnumerable<T> AllComponents<T>() => All.SelectMany(g => g.components).OfType<T>();
}

public class Transform : Component
{
    public Transform parent;
    public Vector3 localPosition;
    public Vector3 position => localPosition + (parent?.position ?? default);
    /// <summary>
    /// Fixed regardless of rotation, unlike Unity.
    /// </summary>
    public Vector3 forward => new(0, 0, 1);
}

public class Camera : Component
{
    public static Camera main => GameObject.AllComponents<Camera>().FirstOrDefault();
    /// <summary>
    /// Returns the screen point unchanged; Unity converts it through the camera's view.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 position) => position;
}

public struct RaycastHit2D { public Collider2D collider; public Transform transform => collider.transform; }

public static class Physics2D
{
    // A point test: src/ casts along no 2D direction.
    public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) => new() { collider = GameObject.AllComponents<Collider2D>()
        .FirstOrDefault(c => c.gameObject.activeSelf && Math.Abs(c.transform.position.x - origin.x) <= .5f && Math.Abs(c.transform.position.y - origin.y) <= .5f) };
}

public enum TouchPhase { Began }

public struct Touch { public TouchPhase phase; public Vector2 position; }

public static class Input
{
    public static Touch[] touches = [];
    public static Vector3 mousePosition;
    public static bool mouseButtonDown;
    public static int touchCount => touches.Length;
    public static Touch GetTouch(int index) => touches[index];
    public static bool GetMouseButtonDown(int button) => button == 0 && mouseButtonDown;
}

// The art is missing: a blank placeholder with a collider.
public static class Resources { public static Object Load(string path) => new GameObject(path, new Collider2D()); }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Application { public static bool quitting; public static void Quit() => quitting = true; }
