// Stand-in for the Unity engine: only what src/ calls, and the little the host needs to drive it. It draws nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public static Object Instantiate (Object original) {
			return new GameObject (original.name + "(Clone)");
		}
	}
	public class Material : Object { }
	public class Collision { public GameObject gameObject; }
	public class GameObject : Object {
		public string tag;
		public bool activeSelf = true;
		public Transform transform;
		List<Component> components = new List<Component> ();
		public GameObject (string name) {
			this.name = name;
			Application.scene.Add (this);
			transform = AddComponent<Transform> ();
		}
		public static GameObject Find (string name) {
			return Application.scene.Find (g => g.name == name);
		}
		public void SetActive (bool value) { activeSelf = value; }
		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}
		public T AddComponent<T> () where T : Component, new () {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			c.Call ("Awake", null);
			return c;
		}
		//calls the method on each component, private ones too, as Unity's messages are
		public void SendMessage (string method, object arg = null) {
			foreach (Component c in components.ToArray ()) c.Call (method, arg);
		}
		internal Component[] all { get { return components.ToArray (); } }
	}
	public class Component : Object {
		public GameObject gameObject;
		internal bool started;
		public Transform transform { get { return gameObject.transform; } }
		internal void Call (string method, object arg) {
			MethodInfo m = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke (this, m.GetParameters ().Length == 0 ? null : new[] { arg });
		}
	}
	public class MonoBehaviour : Component { }
	public class Renderer : Component { }
	public class Rigidbody : Component { }
	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;
		public void LookAt (Transform target) {
			float x = target.position.x - position.x, y = target.position.y - position.y, z = target.position.z - position.z;
			eulerAngles = new Vector3 (-Degrees (y, MathF.Sqrt (x * x + z * z)), Degrees (x, z), 0);
		}
		//turns by angle degrees about the axis, which need not be of length 1
		public void Rotate (Vector3 axis, float angle) {
			float length = MathF.Sqrt (axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			if (length == 0) return;
			Vector3 turn = axis * (angle / length);
			eulerAngles = new Vector3 (eulerAngles.x + turn.x, eulerAngles.y + turn.y, eulerAngles.z + turn.z);
		}
		static float Degrees (float a, float b) { return MathF.Atan2 (a, b) * 180 / MathF.PI; }
	}
	public struct Vector3 {
		public float x, y, z;
		public static Vector3 up = new Vector3 (0, 1, 0);
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator * (Vector3 v, float f) { return new Vector3 (v.x * f, v.y * f, v.z * f); }
	}
	public static class Time { public static float deltaTime = 0.02f; }
	public static class RenderSettings { public static Material skybox; }
	public static class Debug { public static void Log (object message) { Console.WriteLine (message); } }
	public static class Input {
		//the key the host holds down
		public static string held;
		public static bool GetKey (string name) { return name == held; }
	}
	public static class Resources {
		public static Object Load (string path) {
			return File.Exists (Path.Combine (AppContext.BaseDirectory, "Resources", path + ".prefab")) ? new Object { name = path } : null;
		}
	}
	public static class Application {
		public static List<GameObject> scene = new List<GameObject> ();
		//the scenes by index, and the host's hook that builds a scene's objects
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
		//one frame of the loaded scene: Start once per component, then Update, then LateUpdate
		public static void Frame () {
			Component[] all = scene.SelectMany (g => g.all).ToArray ();
			foreach (Component c in all) if (!c.started) { c.started = true; c.Call ("Start", null); }
			foreach (Component c in all) c.Call ("Update", null);
			foreach (Component c in all) c.Call ("LateUpdate", null);
		}
	}
}
namespace UnityEngine.UI { }
