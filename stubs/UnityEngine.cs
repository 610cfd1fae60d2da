// Stand-in for the Unity engine: only the members the project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2 (float x, float y);

public record struct Rect (float x, float y, float width, float height);

public class Texture2D {}

public class GameObject (string name) {
	public string name = name;
	public List<Component> components = new();
	public T AddComponent<T> () where T : Component, new() { T component = new T { gameObject = this }; components.Add(component); return component; }
	// How the engine calls Start and Update, private or not.
	public void SendMessage (string methodName) {
		// Components without the method are skipped silently here, whereas Unity by default logs
		// an error when no receiver exists.
		foreach (Component component in components)
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}
}

public class Component {
	public GameObject gameObject;
	public T GetComponent<T> () => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component {}

public class AudioSource {
	public bool isPlaying;
	public void Play () => isPlaying = true;
	public void Stop () => isPlaying = false;
}

public class GUIElement : Component {
	public Rect pixelInset;
	public bool HitTest (Vector2 point) {
		Rect r = pixelInset;
		return point.x >= r.x && point.x < r.x + r.width && point.y >= r.y && point.y < r.y + r.height;
	}
}

public class GUITexture : GUIElement { public Texture2D texture; }

public class Screen { public static int width; }

public enum TouchPhase { Began, Ended }

public record struct Touch (Vector2 position, TouchPhase phase);

public class Input {
	public static Touch[] touches = {};
	public static int touchCount => touches.Length;
}

public class PlayerPrefs {
	/// <summary>
	/// Values live only in memory for this run, unlike Unity, which saves them to disk.
	/// </summary>
	static Dictionary<string, string> values = new();
	public static string GetString (string key, string defaultValue) => values.GetValueOrDefault(key, defaultValue);
	public static void SetString (string key, string value) => values[key] = value;
}

public class Application {
	public static string loadedLevelName;
	public static void LoadLevel (string name) => loadedLevelName = name;
}
