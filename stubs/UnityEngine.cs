// Stand-in for the Unity engine: the called members, doing their plain work.
namespace UnityEngine;
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up = new(0, 1, 0), zero;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}
public record struct Rect(float x, float y, float width, float height);
public class GUIStyle { }
public enum KeyCode { Return }
public static class Time { public static float deltaTime; }
public static class Screen { public static int width, height; }
public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static KeyCode? key;
    public static float GetAxis(string name) => axes[name];
    public static bool GetKeyDown(KeyCode k) => key == k;
}
public static class GUI { public static void Label(Rect r, string text, GUIStyle style = null) => Console.WriteLine(text); }
public static class Application { public static string loadedLevelName; public static void LoadLevel(string name) { GameObject.scene.Clear(); loadedLevelName = name; } }
public class GameObject
{
    public static List<GameObject> scene = new();
    public string tag;
    public Transform transform = new();
    List<Component> components = new();
    public GameObject() => scene.Add(this);
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.Where(o => o.tag == tag).ToArray();
}
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public AudioSource audio => (AudioSource)gameObject.GetComponent(typeof(AudioSource));
}
/// <summary>
/// This stub removes the object at once, whereas Unity destroys it only after the current frame's
/// update loop.
/// </summary>
public class MonoBehaviour : Component { public static void Destroy(GameObject o) => GameObject.scene.Remove(o); }
public class Collider : Component { }
/// <summary>
/// In this stub, Move only adds the motion to the position, unlike Unity, which also resolves
/// collisions.
/// </summary>
public class CharacterController : Component { public void Move(Vector3 motion) => transform.position += motion; }
public class AudioSource : Component { public bool isPlaying; public void Play() => isPlaying = true; }
public class Transform
{
    public Vector3 position, eulerAngles;
    public void Rotate(Vector3 axis, float angle) => eulerAngles += new Vector3(axis.x * angle, axis.y * angle, axis.z * angle);
    public void LookAt(Vector3 target) => eulerAngles = new(0, float.Atan2Pi(target.x - position.x, target.z - position.z) * 180, 0);
}
