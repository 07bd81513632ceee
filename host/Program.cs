// The start: does the Unity engine's part for the game's scripts. It registers the scenes, loads "home",
// runs its first frame, then plays it from the commands typed on standard input, one a line, until the
// input ends.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program {
	static void Main () {
		Scenes.Register ();
		SceneManager.LoadScene ("home");
		Engine.Frame ();
		string line;
		while ((line = Console.ReadLine ()) != null)
			Commands.Execute (line);
	}
}
