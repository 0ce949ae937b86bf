// Stands in for the Unity engine: time, screen, input, saved values, the log, camera, sound and
// textures. What a player would see or hear is one line on standard output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class Time {
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public static class Screen {
		public static int width = 800;
		public static int height = 1280;
	}

	public enum KeyCode {
		Escape,
	}

	public static class Input {
		private static List<KeyCode> pressed = new List<KeyCode>();
		internal static Vector2? click;
		// A key pressed for the next frame.
		public static void Press(KeyCode key) {
			pressed.Add(key);
		}
		// A mouse click at a screen point, top-left origin, for the next frame.
		public static void Click(float x, float y) {
			click = new Vector2(x, y);
		}
		public static bool GetKeyDown(KeyCode key) {
			return pressed.Contains(key);
		}
		internal static void Spend() {
			pressed.Clear();
			click = null;
		}
	}

	public static class Application {
		public static void OpenURL(string url) {
			Console.WriteLine("open url: " + url);
		}
		public static void LoadLevel(int index) {
			Console.WriteLine("load level: " + index);
		}
		public static void LoadLevel(string name) {
			Console.WriteLine("load level: " + name);
		}
	}

	public static class PlayerPrefs {
		internal static Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) {
			return values.GetValueOrDefault(key, defaultValue);
		}
		public static void SetInt(string key, int value) {
			values[key] = value;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine("log: " + message);
		}
		public static void LogWarning(object message) {
			Console.WriteLine("warning: " + message);
		}
		public static void LogError(object message) {
			Console.WriteLine("error: " + message);
		}
		public static void Break() {
			Console.WriteLine("pause");
		}
	}

	public class Camera : Component {
		public float orthographicSize = 5f;
		// The first camera in the scene.
		public static Camera main {
			get { return GameObject.scene.Select(o => (Camera)o.GetComponent(typeof(Camera))).FirstOrDefault(c => c != null); }
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public bool playOnAwake = true;
		public bool loop;
		public AudioClip clip;
		public void Play() {
			Console.WriteLine("sound: " + this.clip.name);
		}
	}

	public class Texture : Object {
		public int width;
		public int height;
	}

	// Blank art of a given size.
	public class Texture2D : Texture {
		public Texture2D(int width, int height) {
			this.width = width;
			this.height = height;
		}
	}
}
