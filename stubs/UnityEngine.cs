// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI): only the members that the scripts
// call, and Engine, which does the engine's loop for the example: the objects of the scene, Awake and
// Start, frames with their input, and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		internal const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal static readonly List<GameObject> scene = new List<GameObject> ();
		internal static readonly List<Routine> routines = new List<Routine> ();
		private static List<Action> later = new List<Action> ();
		private static float now;
		internal static int mouseDown = -1;
		internal static KeyCode keyDown;
		public static bool quit;

		public static void Clear () {
			scene.Clear (); routines.Clear (); later.Clear ();
			now = Time.deltaTime = 0; quit = false;
		}

		/// <summary>Awake on every behaviour of the scene, then Start on every one.</summary>
		public static void Wake () {
			Send ("Awake");
			Send ("Start");
		}

		/// <summary>One frame: what was left for it, Update, then the coroutines whose wait is over.</summary>
		public static void Frame (float seconds, int mouseButton, KeyCode key) {
			Time.deltaTime = seconds;
			now += seconds;
			mouseDown = mouseButton; keyDown = key;
			List<Action> due = later;
			later = new List<Action> ();
			foreach (Action action in due) action ();
			Send ("Update");
			foreach (Routine routine in routines.ToArray ())
				if (routines.Contains (routine) && now >= routine.until) Step (routine);
			mouseDown = -1; keyDown = KeyCode.None;
		}

		internal static void Later (Action action) { later.Add (action); }

		internal static void Step (Routine routine) {
			if (routine.body.MoveNext ())
				routine.until = now + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
			else
				routines.Remove (routine);
		}

		private static void Send (string message) {
			foreach (GameObject item in scene.ToArray ())
				foreach (Component component in item.components)
					if (item.activeSelf && component is MonoBehaviour)
						component.GetType ().GetMethod (message, Flags, Type.EmptyTypes)?.Invoke (component, null);
		}
	}

	internal class Routine {
		public MonoBehaviour owner;
		public string name;
		public IEnumerator body;
		public float until;
	}

	public class GameObject {
		internal readonly List<Component> components = new List<Component> ();
		public bool activeSelf { get; private set; } = true;

		public GameObject () { Engine.scene.Add (this); }
		public void SetActive (bool value) { activeSelf = value; }

		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component {
		/// <summary>
		/// Here print writes straight to the console, while Unity's print goes through Debug.Log to
		/// the log.
		/// </summary>
		public static void print (object message) { Console.WriteLine (message); }
		// There is one scene only: nothing to survive into.
		public static void DontDestroyOnLoad (GameObject target) { }

		public void StartCoroutine (string methodName) {
			IEnumerator body = (IEnumerator)GetType ().GetMethod (methodName, Engine.Flags).Invoke (this, null);
			Routine routine = new Routine { owner = this, name = methodName, body = body };
			Engine.routines.Add (routine);
			Engine.Step (routine);
		}

		public void StopCoroutine (string methodName) {
			Engine.routines.RemoveAll (routine => routine.owner == this && routine.name == methodName);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public static class Input {
		public static bool GetMouseButtonDown (int button) { return Engine.mouseDown == button; }
		public static bool GetKeyDown (KeyCode key) { return Engine.keyDown == key; }
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class Mathf {
		public static float PingPong (float t, float length) {
			t -= (float)Math.Floor (t / (length * 2)) * length * 2;
			return length - Math.Abs (t - length);
		}
	}

	public static class Application {
		/// <summary>
		/// Here Quit only sets a flag that Scene's read loop and Do check. In Unity it ends the
		/// player, and the editor ignores it.
		/// </summary>
		public static void Quit () { Engine.quit = true; }
		// A phone opens its browser here.
		public static void OpenURL (string url) { Console.WriteLine ("Opening " + url); }
	}

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public class RectTransform : Component {
		/// <summary>
		/// Here localPosition is a Vector2 field, while in Unity it is a Vector3 property inherited
		/// from Transform.
		/// </summary>
		public Vector2 localPosition;
	}

	public class Sprite {
		public string name;
	}

	public class SerializeFieldAttribute : Attribute { }

	public class HeaderAttribute : Attribute {
		public HeaderAttribute (string header) { }
	}
}

namespace UnityEngine.UI {
	public class Image : Component {
		public Sprite sprite;
	}

	public class Text : Component { }
}
