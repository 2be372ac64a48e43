// Stand-in for the Unity engine: only what src/ and the host call. It draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Returns an empty GameObject named with "(Clone)", unlike Unity, which copies the
		/// original with its components.
		/// </summary>
		public static Object Instantiate (Object original) { return new GameObject (original.name + "(Clone)"); }
	}
	public class Material : Object { }
	public class Collision { public GameObject gameObject; }
	public class GameObject : Object {
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		public List<Component> components = new List<Component> ();
		public GameObject (string name) {
			this.name = name;
			Application.scene.Add (this);
			transform = AddComponent<Transform> ();
		}
		/// <summary>
		/// Also finds inactive objects, unlike Unity's Find, which returns only active ones.
		/// </summary>
		public static GameObject Find (string name) { return Application.scene.Find (g => g.name == name); }
		public void SetActive (bool value) { activeSelf = value; }
		public T GetComponent<T> () where T : Component { return components.OfType<T> ().FirstOrDefault (); }
		public T AddComponent<T> () where T : Component, new () {
			T c = new T { gameObject = this };
			components.Add (c);
			c.Call ("Awake");
			return c;
		}
		public void SendMessage (string method, object arg) {
			foreach (Component c in components.ToArray ()) c.Call (method, arg);
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		internal bool started;
		internal void Call (string method, object arg = null) {
			MethodInfo m = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke (this, m.GetParameters ().Length == 0 ? null : new[] { arg });
		}
	}
	public class MonoBehaviour : Component { }
	public class Renderer : Component { }
	public class Rigidbody : Component { }
	public class Transform : Component {
		public Vector3 position, eulerAngles;
		public void LookAt (Transform target) {
			float x = target.position.x - position.x, y = target.position.y - position.y, z = target.position.z - position.z;
			// Angles may be negative here, unlike Unity, whose eulerAngles read back between 0 and
			// 360.
			eulerAngles = new Vector3 (-MathF.Atan2 (y, MathF.Sqrt (x * x + z * z)), MathF.Atan2 (x, z), 0) * (180 / MathF.PI);
		}
		public void Rotate (Vector3 axis, float angle) {
			Vector3 turn = axis * (angle / MathF.Sqrt (axis.x * axis.x + axis.y * axis.y + axis.z * axis.z));
			eulerAngles = new Vector3 (eulerAngles.x + turn.x, eulerAngles.y + turn.y, eulerAngles.z + turn.z);
		}
	}
	public struct Vector3 {
		public float x, y, z;
		public static Vector3 up = new Vector3 (0, 1, 0);
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator * (Vector3 v, float f) { return new Vector3 (v.x * f, v.y * f, v.z * f); }
	}
	/// <summary>
	/// Fixed here, unlike Unity, where it is the measured length of the last frame.
	/// </summary>
	public static class Time { public static float deltaTime = 0.02f; }
	public static class RenderSettings { public static Material skybox; }
	public static class Debug { public static void Log (object message) { Console.WriteLine (message); } }
	public static class Input {
		public static string held, last;
		public static bool GetKeyDown (string name) { return name == held && name != last; }
	}
	public static class Resources {
		public static Object Load (string path) { return System.IO.File.Exists (AppContext.BaseDirectory + "Resources/" + path + ".prefab") ? new Object { name = path } : null; }
	}
	public static class Application {
		public static List<GameObject> scene = new List<GameObject> ();
		//set by the host
		public static string[] levels;
		public static Action<string> onLoad;
		public static string loadedLevelName;
		public static int loadedLevel { get { return Array.IndexOf (levels, loadedLevelName); } }
		public static void LoadLevel (int index) { LoadLevel (levels[index]); }
		public static void LoadLevel (string name) {
			scene.Clear ();
			loadedLevelName = name;
			onLoad (name);
		}
		public static void Frame () {
			Component[] all = scene.SelectMany (g => g.components).ToArray ();
			foreach (Component c in all) if (!c.started) { c.started = true; c.Call ("Start"); }
			foreach (string message in new[] { "Update", "LateUpdate" }) foreach (Component c in all) c.Call (message);
		}
	}
}
namespace UnityEngine.UI { }
