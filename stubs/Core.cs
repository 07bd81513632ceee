// Stands in for the Unity engine: its maths, random numbers, saved settings, assets, touch input and audio,
// with only the members that the game's scripts and host/ call, each as Unity documents it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one => new Vector3 (1, 1, 1);

		/// <summary>The point t of the way from a to b, t clamped to [0, 1].</summary>
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) {
			t = Mathf.Clamp01 (t);
			return new Vector3 (a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public override string ToString () => string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion (0, 0, 0, 1);

		/// <summary>z degrees about the z axis, then x about the x axis, then y about the y axis.</summary>
		public static Quaternion Euler (float x, float y, float z) {
			return Axis (0, 1, 0, y) * Axis (1, 0, 0, x) * Axis (0, 0, 1, z);
		}

		static Quaternion Axis (float ax, float ay, float az, float degrees) {
			double half = degrees * Math.PI / 360;
			float s = (float) Math.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, (float) Math.Cos (half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
	}

	public static class Mathf {
		public static float Clamp01 (float value) => value < 0 ? 0 : value > 1 ? 1 : value;

		/// <summary>The point t of the way from a to b, t clamped to [0, 1].</summary>
		public static float Lerp (float a, float b, float t) => a + (b - a) * Clamp01 (t);
	}

	public static class Random {
		static System.Random generator = new System.Random ();

		/// <summary>Starts the sequence again from seed, so that a game can be repeated.</summary>
		public static void InitState (int seed) {
			generator = new System.Random (seed);
		}

		/// <summary>A whole number from minInclusive to maxExclusive - 1.</summary>
		public static int Range (int minInclusive, int maxExclusive) => generator.Next (minInclusive, maxExclusive);
	}

	/// <summary>Saved settings; here they live as long as the process.</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object> ();

		public static void SetInt (string key, int value) => prefs[key] = value;
		public static int GetInt (string key) => prefs.TryGetValue (key, out var v) && v is int i ? i : 0;
		public static void SetString (string key, string value) => prefs[key] = value;
		public static string GetString (string key) => prefs.TryGetValue (key, out var v) && v is string s ? s : "";
		public static bool HasKey (string key) => prefs.ContainsKey (key);
		public static void DeleteAll () => prefs.Clear ();
	}

	public static class Resources {
		/// <summary>
		/// A text asset is read from Resources/path.txt beside the build. The game's art and sound are
		/// not here, so any other asset is a blank one named path.
		/// </summary>
		public static T Load<T> (string path) where T : Object {
			if (typeof (T) == typeof (TextAsset)) {
				string file = Path.Combine (AppContext.BaseDirectory, "Resources", path + ".txt");
				return File.Exists (file) ? (T) (Object) new TextAsset (File.ReadAllText (file)) { name = path } : null;
			}
			var asset = (T) Activator.CreateInstance (typeof (T), true);
			asset.name = path;
			return asset;
		}
	}

	public class TextAsset : Object {
		public TextAsset (string text) {
			this.text = text;
		}

		public string text { get; }
	}

	public sealed class Sprite : Object {
		Sprite () {
		}
	}

	public sealed class AudioClip : Object {
		AudioClip () {
		}
	}

	/// <summary>Plays through no speaker: a sound that starts is written as a line on standard output.</summary>
	public class AudioSource : Behaviour {
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
			Console.WriteLine ("sound: " + clip.name + (loop ? " (loop)" : ""));
		}

		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine ("sound: " + clip.name);
		}
	}

	public static class Input {
		/// <summary>The fingers on the screen; host/ sets it.</summary>
		public static int touchCount { get; set; }
	}
}
