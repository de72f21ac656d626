// Stands in for the parts of Unity that src/ calls.
global using Mathf = System.MathF;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }
public enum KeyCode { LeftShift }
public record struct Color(float r, float g, float b);
public record struct Vector2(float x, float y);
public class Transform { public Vector2 position; }
public static class Time { public static float time; }

public static class Input {
    public static string held = "";
    public static bool GetKey(KeyCode key) => GetButton(key.ToString());
    public static bool GetButton(string name) => held.Split(' ').Contains(name);
    public static float GetAxis(string name) => GetButton("-" + name) ? -1f : GetButton(name) ? 1f : 0f;
}

public class GameObject {
    public Transform transform = new();
    public MonoBehaviour[] components;

    public GameObject(params MonoBehaviour[] components) {
        this.components = components;
        foreach (var c in components) c.gameObject = this;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string name) {
        foreach (var c in components) c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
    }
}

public class MonoBehaviour {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public static List<GameObject> instantiated = new();

    public static GameObject Instantiate(GameObject original) {
        // Clones get a new Transform at the default position, unlike Unity, which copies the
        // original's position, and each clone is also kept in instantiated.
        instantiated.Add(new GameObject(original.components.Select(c => (MonoBehaviour)c.MemberwiseClone()).ToArray()));
        return instantiated[^1];
    }
}

public class SpriteRenderer : MonoBehaviour { public Color color; }
public class Rigidbody2D : MonoBehaviour { public Vector2 velocity; public float angularVelocity; }
