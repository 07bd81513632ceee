// Prints what the screen shows: the objects open on the canvas (panels, banners, buttons), the active
// texts and pictures, the carousel, and the music playing.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Screen {
	public static void Show () {
		// The heading shows the scene and the game time to two decimals, in the invariant culture.
		Console.WriteLine ("--- " + Engine.sceneName + ", " + Engine.time.ToString ("0.00", CultureInfo.InvariantCulture) + " s ---");
		var open = "";
		// Direct children of a root named Canvas that carry neither Text nor Image, such as panels
		// and buttons. Only active objects are found, so hidden panels are absent.
		foreach (var t in UnityEngine.Object.FindObjectsOfType<Transform> ())
			if (t.parent != null && t.parent.parent == null && t.parent.name == "Canvas" && t.GetComponent<Text> () == null && t.GetComponent<Image> () == null)
				open += " " + t.name;
		Console.WriteLine ("on screen:" + open);
		foreach (var field in UnityEngine.Object.FindObjectsOfType<InputField> ())
			Console.WriteLine ("field " + field.name + ": " + field.text);
		foreach (var dropdown in UnityEngine.Object.FindObjectsOfType<Dropdown> ())
			Console.WriteLine ("dropdown " + dropdown.name + ": " + dropdown.options[dropdown.value].text);
		foreach (var text in UnityEngine.Object.FindObjectsOfType<Text> ())
			if (!string.IsNullOrEmpty (text.text))
				Console.WriteLine ("text " + text.name + ": " + text.text.Replace ("\n\n\n", " / "));
		var carousel = UnityEngine.Object.FindObjectOfType<Slider> ();
		foreach (var image in UnityEngine.Object.FindObjectsOfType<Image> ())
			if (image.sprite != null && (carousel == null || !carousel.myImage.Contains (image)))
				Console.WriteLine ("image " + image.name + ": " + image.sprite.name);
		if (carousel != null) {
			Console.WriteLine ("carousel at " + carousel.myScrolBar.value.ToString ("0.000", CultureInfo.InvariantCulture));
			foreach (var image in carousel.myImage) {
				var r = image.transform.rotation;
				// For a turn θ about z alone, z = sin(θ/2) and w = cos(θ/2), so 2·atan2(z, w)
				// gives θ back: for 30°, that is atan2(sin 15°, cos 15°) × 2 = 30.
				double tilt = 2 * Math.Atan2 (r.z, r.w) * 180 / Math.PI;
				Console.WriteLine ("  " + image.sprite.name + " scale " + image.transform.localScale + " tilt " + tilt.ToString ("0", CultureInfo.InvariantCulture));
			}
		}
		foreach (var source in UnityEngine.Object.FindObjectsOfType<AudioSource> ())
			if (source.isPlaying && source.loop)
				Console.WriteLine ("music: " + source.clip.name);
	}
}
