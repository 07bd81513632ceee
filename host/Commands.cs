// The player's touches, typed: each command is one input, handled in a frame as the engine's event
// system would, or game time passing, or a look at the screen.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Commands {
	public static void Execute (string line) {
		// The line splits into the command and the rest, so the rest keeps its inner spaces and a
		// typed name may hold several words.
		var words = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		string rest = words.Length > 1 ? words[1] : "";
		var numbers = rest.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		switch (words[0]) {
		case "click":
			// Only active objects are searched, and the first one with the exact name wins.
			var button = Array.Find (UnityEngine.Object.FindObjectsOfType<Button> (), b => b.name == rest);
			if (button == null)
				Console.WriteLine ("no button \"" + rest + "\" on screen");
			else
				Touch (button.onClick.Invoke);
			break;
		case "name":
			var field = UnityEngine.Object.FindObjectOfType<InputField> ();
			if (field == null)
				Console.WriteLine ("no name field on screen");
			else
				Touch (() => {
					// The text goes in before onEndEdit fires, the same order as typing and then
					// leaving the field.
					field.text = rest;
					field.onEndEdit.Invoke (rest);
				});
			break;
		case "gender":
			var dropdown = UnityEngine.Object.FindObjectOfType<Dropdown> ();
			// The option is an index into the list, and Scenes adds two options, so only 0 or 1 is
			// accepted.
			if (dropdown == null || !int.TryParse (rest, out int option) || option < 0 || option >= dropdown.options.Count)
				Console.WriteLine ("no such option on screen");
			else
				Touch (() => dropdown.value = option);
			break;
		case "card":
			// Scenes names the cards card0 to card4, so "card 0" taps the first card.
			var card = Array.Find (UnityEngine.Object.FindObjectsOfType<Scrollable> (), c => c.name == "card" + rest);
			if (card == null)
				Console.WriteLine ("card " + rest + " is not on screen");
			else
				Touch (() => card.OnPointerClick (new PointerEventData { clickCount = 1 }));
			break;
		case "scroll":
			var carousel = UnityEngine.Object.FindObjectOfType<Slider> ();
			if (carousel == null)
				Console.WriteLine ("the carousel is not on screen");
			else if (numbers.Length != 2 || !Number (numbers[0], out float value) || !Number (numbers[1], out float held))
				Console.WriteLine ("usage: scroll VALUE SECONDS");
			else {
				// Unlike Touch, this runs no extra frame: the bar moves, one finger stays down for
				// the held seconds of frames, then lifts, so "scroll 0.4 0" runs no frames at all.
				carousel.myScrolBar.value = value;
				Input.touchCount = 1;
				Engine.Wait (held);
				Input.touchCount = 0;
			}
			break;
		case "wait":
			// At 0.02 s a frame, "wait 1" runs 50 frames.
			if (Number (rest, out float seconds))
				Engine.Wait (seconds);
			else
				Console.WriteLine ("usage: wait SECONDS");
			break;
		case "show":
			Screen.Show ();
			break;
		default:
			Console.WriteLine ("unknown command: " + line.Trim ());
			break;
		}
	}

	static bool Number (string text, out float value) {
		// A negative value fails the same way as text that isn't a number, and the invariant
		// culture reads "0.5" in any locale.
		return float.TryParse (text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) && value >= 0;
	}

	static void Touch (Action input) {
		// The input runs before the frame, so the scripts' Update sees its effect within the same
		// command.
		Engine.Run (input);
		Engine.Frame ();
	}
}
