// Stands in for the Unity engine: its objects, components and the loop that runs the scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		internal static List<Object> destroyed = new List<Object>();
		public string name;
		// Done at the end of the frame, as the engine does.
		public static void Destroy(Object obj) {
			destroyed.Add(obj);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform {
			get { return this.gameObject.transform; }
		}
	}

	public class Transform : Component {
		public Vector3 position;
	}

	public class MonoBehaviour : Component {
		internal bool started;
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public Transform transform;
		public GameObject(string name) {
			this.name = name;
			this.transform = (Transform)this.AddComponent(typeof(Transform));
			scene.Add(this);
		}
		public static GameObject Find(string name) {
			return scene.Find(o => o.name == name);
		}
		public Component AddComponent(Type type) {
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}
		public Component GetComponent(Type type) {
			return this.components.Find(type.IsInstanceOfType);
		}
		// Calls the method, private ones too, on each of the object's scripts that has it.
		public void SendMessage(string methodName) {
			foreach (var script in this.components.ToArray()) {
				if (script is MonoBehaviour) {
					Engine.Call(script, methodName);
				}
			}
		}
	}

	// The engine's loop, which a host runs one frame at a time.
	public static class Engine {
		internal static void Call(object script, string methodName) {
			var method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, Type.EmptyTypes, null);
			if (method != null) {
				method.Invoke(script, null);
			}
		}
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime * Time.timeScale;
			GUI.drawn.Clear();
			var scripts = GameObject.scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var script in scripts) {
				if (!script.started) {
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (var methodName in new[] { "Update", "LateUpdate", "OnGUI" }) {
				foreach (var script in scripts) {
					Call(script, methodName);
				}
			}
			foreach (var obj in Object.destroyed) {
				if (obj is GameObject) {
					GameObject.scene.Remove((GameObject)obj);
				}
				else if (obj is Component) {
					((Component)obj).gameObject.components.Remove((Component)obj);
				}
			}
			Object.destroyed.Clear();
			Input.Spend();
		}
		// Starts over as a new run: no objects, no saved values, nothing drawn.
		public static void Reset() {
			GameObject.scene.Clear();
			Object.destroyed.Clear();
			PlayerPrefs.values.Clear();
			GUI.drawn.Clear();
		}
	}
}
