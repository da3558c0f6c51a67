// Stand-in for Unity's UnityEngine: what the game's scripts call, and the player loop's frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static float Distance(Vector3 a, Vector3 b) {
        float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
        return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
    }
    public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
}

public struct Quaternion {
    public Quaternion(float x, float y, float z, float w) { }
}

public struct Rect {
    public float x, y, width, height;
    public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
}

public class Object {
    public string name;
    /// <summary>
    /// This makes an empty GameObject holding only a Transform, with the given position and the
    /// name plus (Clone). It ignores the rotation and the original's components; Unity copies the
    /// whole object, components included.
    /// </summary>
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
        GameObject copy = new GameObject(original.name + "(Clone)");
        copy.transform.position = position;
        return copy as T;
    }
    /// <summary>
    /// This removes a GameObject from the scene at once and does nothing for a component; Unity
    /// destroys either kind, after the current Update loop.
    /// </summary>
    public static void Destroy(Object obj) { PlayerLoop.scene.Remove(obj as GameObject); }
}

public class GameObject : Object {
    public List<Component> components = new List<Component>();
    public Transform transform;
    public GameObject(string name) {
        this.name = name;
        transform = AddComponent<Transform>();
        PlayerLoop.scene.Add(this);
    }
    public T AddComponent<T>() where T : Component, new() {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() where T : Component {
        foreach (Component component in components) if (component is T found) return found;
        return null;
    }
    public void SendMessage(string methodName, object value) {
        foreach (Component component in components.ToArray()) PlayerLoop.Call(component, methodName, value);
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Transform : Component {
    public Vector3 position, eulerAngles;
    public void Rotate(float x, float y, float z) {
        eulerAngles = new Vector3(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
    }
    public void LookAt(Transform target) {
        float dx = target.position.x - position.x, down = position.y - target.position.y, dz = target.position.z - position.z;
        double degrees = 180 / Math.PI;
        // The angles are not wrapped into 0 to 360 here, so the yaw can come out as -135 where
        // Unity reports 225.
        eulerAngles = new Vector3((float)(Math.Atan2(down, Math.Sqrt(dx * dx + dz * dz)) * degrees), (float)(Math.Atan2(dx, dz) * degrees), 0);
    }
}

public class Behaviour : Component { public bool enabled = true; }

public class MonoBehaviour : Behaviour {
    public bool started;
    public Dictionary<IEnumerator, float> waiting = new Dictionary<IEnumerator, float>();
    public void StartCoroutine(string methodName, object value) {
        Step((IEnumerator)PlayerLoop.Call(this, methodName, value));
    }
    public void Run(string phase) {
        if (!started) { started = true; PlayerLoop.Call(this, "Start", null); }
        if (phase != "coroutines") PlayerLoop.Call(this, phase, null);
        else foreach (IEnumerator routine in new List<IEnumerator>(waiting.Keys))
            if (waiting[routine] <= Time.time) { waiting.Remove(routine); Step(routine); }
    }
    public void Step(IEnumerator routine) {
        if (routine.MoveNext() && routine.Current is WaitForSeconds wait) waiting[routine] = Time.time + wait.seconds;
    }
}

public class WaitForSeconds {
    public float seconds;
    public WaitForSeconds(float seconds) { this.seconds = seconds; }
}

public class Collider : Component { public bool isTrigger; }

public class MeshCollider : Collider { }

public class MeshRenderer : Component { public bool enabled = true; }

public class GUISkin : Object { }

public static class GUI {
    public static GUISkin skin;
    public static void Box(Rect box, string text) {
        Console.WriteLine("GUI box at (" + box.x + ", " + box.y + ") size (" + box.width + ", " + box.height + "): " + text);
    }
}

public static class Application {
    public static string loadedLevelName;
    public static void LoadLevel(string name) {
        loadedLevelName = name;
        PlayerLoop.scene.Clear();
    }
}

public enum KeyCode { Escape = 27, Mouse0 = 323, Mouse1, Mouse2 }

public static class Input {
    public static List<KeyCode> pressed = new List<KeyCode>();
    public static bool GetMouseButtonDown(int button) => pressed.Contains(KeyCode.Mouse0 + button);
    public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
}

public enum CursorLockMode { None, Locked }

public static class Cursor { public static CursorLockMode lockState; }

public static class Time { public static float time; }

// The host's side: the scene and one frame.
public static class PlayerLoop {
    public static List<GameObject> scene = new List<GameObject>();

    public static object Call(object target, string methodName, object value) {
        MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        return method?.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { value });
    }

    public static void Frame(float seconds) {
        Time.time += seconds;
        foreach (string phase in new[] { "Update", "coroutines", "OnGUI" })
            foreach (GameObject gameObject in scene.ToArray())
                foreach (Component component in gameObject.components.ToArray())
                    if (component is MonoBehaviour behaviour && behaviour.enabled) behaviour.Run(phase);
        Input.pressed.Clear();
    }
}
