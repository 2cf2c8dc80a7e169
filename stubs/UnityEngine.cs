// Stand-in for the Unity engine: what src/ calls, and Frame.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record GameObject(string name) { public void SetActive(bool value) => Console.WriteLine($"{name} active: {value}"); }
public class Collider;
public class Texture2D;
public record struct Color(float r, float g, float b, float a);
public record struct Rect(float x, float y, float width, float height);
public class WaitForSeconds(float seconds) { public float left = seconds; }
public static class Time { public static float deltaTime; }
public static class Screen { public static int width, height; }
public static class Input { public static string held; public static bool GetButton(string name) => name == held; }
public static class Mathf { public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1); }
/// <summary>
/// Prints the index and loads nothing, unlike Unity.
/// </summary>
public static class Application { public static void LoadLevel(int index) => Console.WriteLine($"load level {index}"); }
public static class GUI { public static Color color; public static void DrawTexture(Rect position, Texture2D image) => Console.WriteLine($"fade alpha {color.a:0.00}"); }
public static class PlayerPrefs { static Dictionary<string, int> values = new(); public static int GetInt(string key) => values.GetValueOrDefault(key); public static void SetInt(string key, int value) => values[key] = value; }

public class MonoBehaviour
{
    public GameObject gameObject = new("trigger");
    List<IEnumerator> routines = new();

    public static void Destroy(GameObject target) => Console.WriteLine($"{target.name} destroyed");
    public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }

    public void Frame(string message, params object[] args)
    {
        // Only coroutines waiting on WaitForSeconds resume, once their time runs out; unlike
        // Unity, a coroutine yielding null or anything else never resumes here.
        foreach (var routine in routines)
            if (routine.Current is WaitForSeconds wait && (wait.left -= Time.deltaTime) <= 0) routine.MoveNext();
        GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
    }
}
