// Stands in for the Unity engine: its objects, components and scripts, with only the members that the
// game's scripts and host/ call, each as Unity documents it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		public static T FindObjectOfType<T> () where T : Object {
			var found = FindObjectsOfType<T> ();
			return found.Length > 0 ? found[0] : null;
		}

		/// <summary>The components of type T on the loaded scene's active objects.</summary>
		public static T[] FindObjectsOfType<T> () where T : Object {
			var found = new List<T> ();
			foreach (var g in Engine.objects)
				if (g.activeInHierarchy)
					foreach (var c in g.components)
						if (c is T t)
							found.Add (t);
			return found.ToArray ();
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		/// <summary>A new object in the loaded scene; a RectTransform among the types takes the Transform's place.</summary>
		public GameObject (string name, params Type[] components) {
			this.name = name;
			transform = Array.IndexOf (components, typeof (RectTransform)) >= 0 ? new RectTransform () : new Transform ();
			transform.gameObject = this;
			this.components.Add (transform);
			Engine.objects.Add (this);
		}

		public Transform transform { get; }
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive (bool value) {
			if (active == value)
				return;
			var tree = new List<GameObject> ();
			Collect (transform, tree);
			var before = tree.ConvertAll (g => g.activeInHierarchy);
			active = value;
			for (int i = 0; i < tree.Count; i++)
				if (tree[i].activeInHierarchy != before[i])
					Engine.Activated (tree[i], value);
		}

		static void Collect (Transform t, List<GameObject> tree) {
			tree.Add (t.gameObject);
			for (int i = 0; i < t.childCount; i++)
				Collect (t.GetChild (i), tree);
		}

		public T GetComponent<T> () {
			foreach (var c in components)
				if (c is T t)
					return t;
			return default;
		}

		public T AddComponent<T> () where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add (c);
			if (c is Behaviour b)
				Engine.Added (b);
			return c;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public override string name {
			get => gameObject.name;
			set => gameObject.name = value;
		}

		public T GetComponent<T> () => gameObject.GetComponent<T> ();

		/// <summary>The first T on this object or, failing that, on its parents.</summary>
		public T GetComponentInParent<T> () {
			for (var t = transform; t != null; t = t.parent) {
				var c = t.gameObject.GetComponent<T> ();
				if (c != null)
					return c;
			}
			return default;
		}
	}

	public class Transform : Component {
		readonly List<Transform> children = new List<Transform> ();

		public Transform parent { get; private set; }
		public int childCount => children.Count;
		public Vector3 localScale { get; set; } = Vector3.one;
		public Vector3 localPosition { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Transform GetChild (int index) => children[index];

		public int GetSiblingIndex () => parent == null ? 0 : parent.children.IndexOf (this);

		public void SetParent (Transform parent) {
			this.parent?.children.Remove (this);
			this.parent = parent;
			parent?.children.Add (this);
		}

		/// <summary>Turns the object by the Euler angles, in degrees, about its own axes.</summary>
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}
	}

	public class RectTransform : Transform {
	}

	public class Behaviour : Component {
		bool on = true;
		internal bool awoken, started;

		public bool enabled {
			get => on;
			set {
				if (on == value)
					return;
				on = value;
				Engine.Enabled (this, value);
			}
		}

		public bool isActiveAndEnabled => on && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour {
		public static void print (object message) {
			Console.WriteLine (message);
		}

		/// <summary>Runs the routine to its first yield at once, then on from frame to frame.</summary>
		public Coroutine StartCoroutine (IEnumerator routine) {
			Engine.StartCoroutine (this, routine);
			return new Coroutine ();
		}

		/// <summary>Starts this script's coroutine method methodName with the one argument value.</summary>
		public Coroutine StartCoroutine (string methodName, object value) {
			var method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return StartCoroutine ((IEnumerator) method.Invoke (this, new[] { value }));
		}

		/// <summary>Stops this script's running coroutines of the method methodName.</summary>
		public void StopCoroutine (string methodName) {
			Engine.StopCoroutine (this, methodName);
		}

		/// <summary>Calls the method methodName after time seconds of game time.</summary>
		public void Invoke (string methodName, float time) {
			Engine.Invoke (this, methodName, time);
		}
	}

	public class YieldInstruction {
	}

	public sealed class Coroutine : YieldInstruction {
		internal Coroutine () {
		}
	}

	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute {
	}
}
