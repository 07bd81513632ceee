using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine and the game keep static state, as in Unity: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the game as host/ does: its scenes, its commands, frames on game time. Standard output is kept
/// for the assertions; a test fails when a script's callback wrote an exception.
/// </summary>
public abstract class GameTest : IDisposable {
	readonly TextWriter stdout = Console.Out, stderr = Console.Error;
	readonly StringWriter errors = new StringWriter ();
	readonly StringWriter output = new StringWriter ();

	protected GameTest () {
		Console.SetOut (output);
		Console.SetError (errors);
		PlayerPrefs.DeleteAll ();
		Scenes.Register ();
	}

	public void Dispose () {
		Console.SetOut (stdout);
		Console.SetError (stderr);
		Assert.Equal ("", errors.ToString ());
	}

	/// <summary>What the game has written so far; from, a length it had before, keeps what came since.</summary>
	protected string Output (int from = 0) => output.ToString ().Substring (from);

	protected static void Run (params string[] commands) {
		foreach (var command in commands)
			Commands.Execute (command);
	}

	/// <summary>Loads "home" and runs its first frame, as the start does.</summary>
	protected static void OpenHome () {
		SceneManager.LoadScene ("home");
		Engine.Frame ();
	}

	/// <summary>A game from round 1, started as the winner panel's restart starts one, its random numbers from seed.</summary>
	protected static void NewGame (int seed) {
		SceneManager.LoadScene ("game");
		UnityEngine.Random.InitState (seed);
		Engine.Run (Manager.o.Restart);
		Engine.Frame ();
	}

	protected static Manager Game => Manager.o;
	protected static Data Deck => Manager.o.GetComponent<Data> ();
	protected static Scrollable Card (int slot) => Player.o.captionsText[slot].GetComponentInParent<Scrollable> ();
	protected static int[] Hand () => Enumerable.Range (0, 5).Select (slot => Card (slot).myCaptionNumber).ToArray ();
	protected static Transform Seat (int seat) => Manager.o.bottomBar.GetChild (seat);
	/// <summary>The caption each seat has played this round, null for a seat that hasn't.</summary>
	protected static string[] Answered () => Game.answers.Select (n => n < 0 ? null : Deck.captions[n]).ToArray ();
	protected static int[] Scores () => Enumerable.Range (0, 4).Select (seat => int.Parse (Seat (seat).GetChild (3).GetComponent<Text> ().text)).ToArray ();
	protected static int JudgeSeat () => Enumerable.Range (0, 4).Single (seat => Seat (seat).GetChild (1).gameObject.activeSelf);
	protected static string Clock () => Manager.o.bottomBar.GetChild (4).GetComponent<Text> ().text;
	protected static string Picture () => Game.meme2.activeSelf ? Game.memeImageR.sprite.name : Game.memeImage.sprite.name;

	/// <summary>Lets game time pass in steps until the condition holds; false if it doesn't within limit seconds.</summary>
	protected static bool WaitFor (Func<bool> condition, float limit = 120, float step = 1) {
		for (float waited = 0; !condition (); waited += step) {
			if (waited >= limit)
				return false;
			Engine.Wait (step);
		}
		return true;
	}

	/// <summary>Waits for the round's result, the time-outs and judges choosing, and clicks next.</summary>
	protected static void FinishRound () {
		Assert.True (WaitFor (() => Game.nextButton.activeSelf));
		Run ("click next");
	}

	/// <summary>Plays to the result of round 40, where next ends the game.</summary>
	protected static void PlayToLastResult () {
		for (int round = 1; round < 40; round++)
			FinishRound ();
		Assert.True (WaitFor (() => Game.nextButton.activeSelf));
	}

	/// <summary>A caption as a card shows it: the text after ':', a '-' splitting it into two blocks.</summary>
	protected static string Shown (string caption) {
		var parts = caption.Split (':')[1].Split ('-');
		return parts.Length > 1 ? parts[0] + "\n\n\n" + parts[1] : parts[0];
	}

	/// <summary>The meme panel of the picture's kind is open, with the round's picture and the caption.</summary>
	protected static void AssertMeme (string caption) {
		bool landscape = Game.memePanel2.activeSelf;
		Assert.NotEqual (landscape, Game.memePanel.activeSelf);
		Assert.Equal (Picture (), (landscape ? Game.memeImage2 : Game.memeImage1).sprite.name);
		var parts = caption.Split (':')[1].Split ('-');
		string top = parts.Length > 1 ? parts[0] : "";
		Assert.Equal (top, (landscape ? Game.memeL1Text : Game.memeP1Text).text);
		Assert.Equal (top, (landscape ? Game.memeLc1Text : Game.memeP1cText).text);
		Assert.Equal (parts[parts.Length - 1], (landscape ? Game.memeL2Text : Game.memeP2Text).text);
	}
}
