// A plain stand-in for the Unity engine.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    public static implicit operator bool(Object obj) => obj != null && !Engine.destroyed.Contains(obj);
    /// <summary>
    /// Destroying an object twice throws here, unlike Unity, which does not.
    /// </summary>
    public static void Destroy(Object obj) { if (!Engine.destroyed.Add(obj)) throw new ObjectDisposedException(obj.name); }
    /// <summary>
    /// Passing a component keeps only that component, not its GameObject, unlike Unity, which keeps
    /// the whole object.
    /// </summary>
    public static void DontDestroyOnLoad(Object obj) => Engine.kept.Add(obj);
}

public class GameObject : Object
{
    MonoBehaviour component;
    public GameObject(string name) { this.name = name; Engine.scene.Add(this); }
    public T GetComponent<T>() => component is T found ? found : default;
    /// <summary>
    /// Each GameObject holds one component, so a second AddComponent replaces the first, unlike
    /// Unity, which keeps all of them.
    /// </summary>
    public T AddComponent<T>() where T : MonoBehaviour, new() => (T)(component = new T { gameObject = this });
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
    internal List<IEnumerator> routines = new();
    public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
}

public static class Engine
{
    public static List<GameObject> scene = new();
    internal static HashSet<Object> kept = new(), destroyed = new(), started = new();

    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds * Time.timeScale;
        foreach (var behaviour in scene.ToList().Select(o => o.GetComponent<MonoBehaviour>()))
        {
            behaviour.routines.RemoveAll(r => !(r.Current is WaitForSeconds w && (w.left -= Time.deltaTime) > 0) && !r.MoveNext());
            if (started.Add(behaviour)) Call(behaviour, "Start");
            Call(behaviour, "Update");
        }
        scene.RemoveAll(destroyed.Contains);
    }

    static void Call(object target, string method) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(target, null);
}

public class WaitForSeconds(float seconds) { internal float left = seconds; }
public class HeaderAttribute(string header) : Attribute { public string header = header; }
public class Texture2D : Object { }
public struct Vector2 { public static Vector2 zero; }
public record struct Color(float r, float g, float b, float a);
public enum CursorMode { Auto }
public enum KeyCode { Mouse0 }
public static class Time { public static float deltaTime, timeScale = 1; }
public static class Input { public static bool leftButton; public static bool GetKey(KeyCode key) => leftButton; }

public static class Cursor
{
    public static Texture2D current;
    public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode mode) => current = texture;
}

public static class Screen
{
    public static int width = 1000, height = 600;
    public static bool fullScreen;
    public static (int width, int height) currentResolution = (1920, 1080);
    public static void SetResolution(int w, int h, bool full) => (width, height, fullScreen) = (w, h, full);
}

public static class Application
{
    public static string loadedLevelName;
    public static bool quit;
    public static void Quit() => quit = true;
    public static void LoadLevel(string name) { loadedLevelName = name; Engine.scene.RemoveAll(o => !Engine.kept.Contains(o)); }
}
