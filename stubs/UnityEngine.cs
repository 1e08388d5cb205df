// A stand-in for Unity's UnityEngine.
namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Keeps the original name, shallow-copies only the components, copies no children and ignores
    /// worldPositionStays, while Unity adds "(Clone)" and copies the whole hierarchy.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Transform parent, bool worldPositionStays)
    {
        var copy = new GameObject(original.name);
        copy.transform.position = original.transform.position;
        copy.transform.SetParent(parent);
        copy.components = original.components.Select(component => (Component)component.MemberwiseClone()).ToList();
        copy.components.ForEach(clone => clone.gameObject = copy);
        return copy;
    }

    /// <summary>
    /// Removes the object at once, while Unity destroys it after the current frame's updates.
    /// </summary>
    public static void Destroy(GameObject obj) { obj.transform.SetParent(null); GameObject.all.Remove(obj); }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject : Object
{
    public static List<GameObject> all = new();
    public List<Component> components = new();
    public Transform transform;
    public bool activeSelf = true;
    public GameObject(string name) { this.name = name; transform = new() { gameObject = this }; all.Add(this); }
    /// <summary>
    /// Also finds inactive objects, unlike Unity.
    /// </summary>
    public static GameObject Find(string name) => all.Find(o => o.name == name);
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
    public void SetActive(bool value) => activeSelf = value;
}

public class Transform : Component
{
    public Vector3 position, localScale = new(1, 1, 1);
    Transform parent;
    List<Transform> children = new();
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];
    public IEnumerator<Transform> GetEnumerator() => children.ToList().GetEnumerator();

    public void SetParent(Transform parent) { this.parent?.children.Remove(this); (this.parent = parent)?.children.Add(this); }
}

public struct Vector2 { public static Vector2 zero; }

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator /(Vector3 v, float d) => new(v.x / d, v.y / d, v.z / d);
}

public struct Color { public float r, g, b, a; }
public static class Mathf { public static float Round(float f) => MathF.Round(f); }
public struct Material { public Color color; public void SetColor(string name, Color value) { } }
public class MeshRenderer : Component { public Material material; }
public class Texture2D : Object { }
public enum CursorMode { ForceSoftware }
public enum KeyCode { Escape, S }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Cursor
{
    public static bool visible = true;
    public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) { }
}

public static class Input
{
    public static Vector3 mousePosition;
    public static bool[] mouseButtons = new bool[3];
    public static KeyCode? keyDown;
    public static bool GetMouseButton(int button) => mouseButtons[button];
    public static bool GetKeyDown(KeyCode key) => keyDown == key;
}

public static class ScreenCapture
{
    /// <summary>
    /// Writes an empty file, while Unity saves a PNG image.
    /// </summary>
    public static void CaptureScreenshot(string filename) { Directory.CreateDirectory(Path.GetDirectoryName(filename)); File.WriteAllText(filename, ""); }
}
