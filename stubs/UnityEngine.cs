// Stand-in for the Unity engine, which no registry serves: only the members that src/ and Play.cs call.
// Application.Frame plays one frame of Time.deltaTime; engine messages reach the scripts' private methods by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public enum KeyCode { Escape }

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3 {
		public float x;
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform : Component {
		public Vector3 position;
		public Transform parent;
	}

	public class Collider : Component {}

	public class BoxCollider : Collider {
		public bool enabled = true;
	}

	public class Material {
		public Vector2 mainTextureOffset;
		/// <summary>
		/// Names other than "_MainTex" are ignored here, while Unity sets the offset of whichever
		/// texture property is named.
		/// </summary>
		public void SetTextureOffset(string name, Vector2 offset) { if (name == "_MainTex") mainTextureOffset = offset; }
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class WaitForSeconds {
		public float end;
		public WaitForSeconds(float seconds) { end = Time.time + seconds; }
	}

	public class MonoBehaviour : Component {
		internal static List<IEnumerator> routines = new List<IEnumerator>();
		internal bool started;
		public static void print(object message) { Console.WriteLine(message); }
		internal void Call(string method, object value = null) {
			var m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }) is IEnumerator routine) Resume(routine);
		}
		internal static void Resume(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
	}

	public class GameObject {
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		bool activeSelf = true;
		public string name, tag;
		public Transform transform;
		public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); all.Add(this); }
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) { activeSelf = value; }
		public void SetActiveRecursively(bool state) {
			SetActive(state);
			foreach (var child in all.Where(o => o.transform.parent == transform)) child.SetActiveRecursively(state);
		}
		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);
		public static GameObject Find(string name) => all.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		/// <summary>
		/// A message no script answers is dropped silently, unlike Unity's default, which logs an
		/// error for a missing receiver.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (var behaviour in components.OfType<MonoBehaviour>()) behaviour.Call(methodName, value);
		}
	}

	public static class Time {
		/// <summary>
		/// deltaTime is fixed at 0.02 here, whereas Unity measures each frame.
		/// </summary>
		public static float time, timeScale = 1, deltaTime = 0.02f;
	}

	public static class Input {
		public static KeyCode? held, pressed;
		public static bool GetKey(KeyCode key) => held == key;
		public static bool GetKeyDown(KeyCode key) => pressed == key;
	}

	public static class Application {
		public static Action[] levels;
		public static int loadedLevel;
		public static bool quit;
		static int loading;
		/// <summary>
		/// Only a flag is set; Unity closes the running player.
		/// </summary>
		public static void Quit() { quit = true; }
		public static void LoadLevel(int index) { loading = index; }
		public static void Frame() {
			if (loading > 0) {
				GameObject.all.Clear();
				MonoBehaviour.routines.Clear();
				loadedLevel = loading;
				loading = 0;
				levels[loadedLevel]();
			}
			Time.time += Time.deltaTime * Time.timeScale;
			var live = GameObject.all.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			foreach (var behaviour in live.Where(b => !b.started)) {
				behaviour.started = true;
				behaviour.Call("Start");
			}
			foreach (var behaviour in live) behaviour.Call("Update");
			foreach (var routine in MonoBehaviour.routines.Where(r => Time.time + Time.deltaTime / 2 >= ((WaitForSeconds)r.Current).end).ToList()) {
				MonoBehaviour.routines.Remove(routine);
				MonoBehaviour.Resume(routine);
			}
			Input.pressed = null;
		}
	}
}
