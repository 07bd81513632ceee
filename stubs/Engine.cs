// Stands in for the Unity engine: its player loop. It holds the loaded scene, runs frames on game time
// and calls the scripts' lifecycle methods, coroutines and invokes. host/ registers the scenes and drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		/// <summary>The game time that one frame takes, in seconds.</summary>
		public const float frameTime = 0.02f;

		class Routine {
			public MonoBehaviour owner;
			public string method;
			public IEnumerator body;
			public long frame;
			public double due;
			public bool done;
		}

		class Invocation {
			public MonoBehaviour owner;
			public string method;
			public double due;
		}

		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<Behaviour> behaviours = new List<Behaviour> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly List<Invocation> invokes = new List<Invocation> ();
		static bool building, inFrame;
		static string pending;
		static long frame;

		/// <summary>Game time since the start, in seconds.</summary>
		public static double time { get; private set; }
		public static string sceneName { get; private set; }

		/// <summary>Registers the code that builds the scene name, as a scene file in the build settings.</summary>
		public static void Register (string name, Action build) {
			scenes[name] = build;
		}

		internal static void LoadScene (string name) {
			if (!scenes.ContainsKey (name)) {
				Console.Error.WriteLine ("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
				return;
			}
			if (inFrame)
				pending = name;
			else
				Load (name);
		}

		static void Load (string name) {
			foreach (var b in behaviours.ToArray ())
				if (b.awoken && b.isActiveAndEnabled)
					Call (b, "OnDisable");
			objects.Clear ();
			behaviours.Clear ();
			routines.Clear ();
			invokes.Clear ();
			building = true;
			try {
				scenes[name] ();
			} finally {
				building = false;
			}
			sceneName = name;
			foreach (var b in behaviours.ToArray ())
				if (!b.awoken && b.gameObject.activeInHierarchy)
					Wake (b);
		}

		internal static void Added (Behaviour b) {
			behaviours.Add (b);
			if (!building && b.gameObject.activeInHierarchy)
				Wake (b);
		}

		static void Wake (Behaviour b) {
			b.awoken = true;
			Call (b, "Awake");
			if (b.isActiveAndEnabled)
				Call (b, "OnEnable");
		}

		/// <summary>Called for an object whose activeInHierarchy has just changed.</summary>
		internal static void Activated (GameObject g, bool active) {
			if (building)
				return;
			foreach (var c in g.components.ToArray ()) {
				if (!(c is Behaviour b))
					continue;
				if (active && !b.awoken)
					Wake (b);
				else if (b.awoken && b.enabled)
					Call (b, active ? "OnEnable" : "OnDisable");
				if (!active)
					routines.ForEach (r => r.done |= r.owner == b);
			}
		}

		internal static void Enabled (Behaviour b, bool enabled) {
			if (b.awoken && b.gameObject.activeInHierarchy)
				Call (b, enabled ? "OnEnable" : "OnDisable");
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body) {
			// The compiler names an iterator's class after its method: "<TimerCoroutine>d__5".
			string type = body.GetType ().Name;
			string method = type.StartsWith ("<") ? type.Substring (1, type.IndexOf ('>') - 1) : type;
			var r = new Routine { owner = owner, method = method, body = body };
			routines.Add (r);
			Step (r);
		}

		internal static void StopCoroutine (MonoBehaviour owner, string method) {
			routines.ForEach (r => r.done |= r.owner == owner && r.method == method);
		}

		internal static void Invoke (MonoBehaviour owner, string method, float delay) {
			invokes.Add (new Invocation { owner = owner, method = method, due = time + delay });
		}

		static void Step (Routine r) {
			bool more = false;
			Run (() => more = r.body.MoveNext ());
			if (!more) {
				r.done = true;
				return;
			}
			r.frame = frame;
			r.due = r.body.Current is WaitForSeconds wait ? time + wait.seconds : 0;
		}

		/// <summary>One frame: Start where due, Update, then the coroutines and invokes whose time has come.</summary>
		public static void Frame () {
			inFrame = true;
			frame++;
			time += frameTime;
			var now = behaviours.ToArray ();
			foreach (var b in now)
				if (b is MonoBehaviour && b.awoken && !b.started && b.isActiveAndEnabled) {
					b.started = true;
					Call (b, "Start");
				}
			foreach (var b in now)
				if (b.started && b.isActiveAndEnabled)
					Call (b, "Update");
			foreach (var r in routines.ToArray ())
				if (!r.done && r.frame < frame && time + 1e-6 >= r.due)
					Step (r);
			routines.RemoveAll (r => r.done);
			foreach (var i in invokes.ToArray ())
				if (time + 1e-6 >= i.due) {
					invokes.Remove (i);
					Call (i.owner, i.method);
				}
			inFrame = false;
			if (pending != null) {
				string name = pending;
				pending = null;
				Load (name);
			}
		}

		/// <summary>Runs frames until the given game time has passed.</summary>
		public static void Wait (float seconds) {
			for (long n = (long) Math.Round (seconds / frameTime); n > 0; n--)
				Frame ();
		}

		/// <summary>Runs a script's callback: an exception is written to standard error and the game goes on.</summary>
		public static void Run (Action callback) {
			try {
				callback ();
			} catch (Exception e) {
				Console.Error.WriteLine (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
			}
		}

		static void Call (object target, string method) {
			var key = (target.GetType (), method);
			if (!methods.TryGetValue (key, out var m))
				methods[key] = m = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null)
				Run (() => m.Invoke (target, null));
		}
	}
}
