/*
 * Plays seeded games through all 40 rounds and checks how a game ends: the scoring of each round,
 * which rounds show an ad, the winner text, ties and restart. The tests drive the game only
 * through GameTest's helpers. NewGame seeds the random numbers, WaitFor lets game time pass until
 * the result shows, and Run sends commands such as "click next". Scores are read from the seat bar
 * before the answers and again after the result, so each round's point can be traced to one seat.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class EndTests : GameTest {
	[Fact]
	public void WholeGamesReachTheWinnerPanelWithOneSeatOtherThanTheJudgeScoringEachRoundAndItsCaptionOnTheMeme () {
		// The time-outs, the computer judges and the player's judging countdown do all the choosing.
		for (int seed = 1; seed <= 3; seed++) {
			NewGame (seed);
			var ads = new List<int> ();
			for (int round = 1; round <= 40; round++) {
				int judge = JudgeSeat ();
				var before = Scores ();
				// Three answers means every seat but the judge has played; their captions are
				// taken now, before the result.
				Assert.True (WaitFor (() => Game.listOfAnswers.Count == 3), "seed " + seed + ", round " + round);
				var captions = Answered ();
				Assert.True (WaitFor (() => Game.nextButton.activeSelf), "seed " + seed + ", round " + round);
				var after = Scores ();
				Assert.Equal (before.Sum () + 1, after.Sum ());
				Assert.Equal (before[judge], after[judge]);
				// Single throws unless exactly one seat's score rose, so this also checks that one
				// seat took the point; that seat's caption must be on the meme.
				AssertMeme (captions[Enumerable.Range (0, 4).Single (seat => after[seat] > before[seat])]);
				// The output's length before the click, so Output(from) holds only what the click
				// wrote; an ad there belongs to the round the click starts, hence round + 1.
				int from = Output ().Length;
				Run ("click next");
				if (Output (from).Contains ("ad: shown"))
					ads.Add (round + 1);
			}
			Assert.True (Game.winnerPanel.activeSelf);
			// Multiples of three plus 20 and 40; the click at round 40, which ends the game, adds
			// no 41.
			Assert.Equal (new[] { 3, 6, 9, 12, 15, 18, 20, 21, 24, 27, 30, 33, 36, 39, 40 }, ads);
			var scores = Scores ();
			var names = new[] { Game.name1, Game.name2, Game.name3, Game.name4 };
			// The winner text has two spaces after "is". IndexOf with Max picks the earliest seat
			// among equal top scores.
			Assert.Equal ("Winner is  " + names[System.Array.IndexOf (scores, scores.Max ())].text, Game.winnerText.text);
		}
	}

	[Fact]
	public void WinnerIsTheHighestScoreTiesGoingToTheEarlierSeatAndAllZeroToThePlayer () {
		PlayerPrefs.SetString ("name", "Ann");
		NewGame (4);
		PlayToLastResult ();
		// The keys are set after the last result and before next, and they decide the winner. With
		// 3, 5, 4, 5, seats 2 and 4 tie at 5 and the earlier one, seat 2, wins.
		PlayerPrefs.SetInt ("P1", 3);
		PlayerPrefs.SetInt ("P2", 5);
		PlayerPrefs.SetInt ("P3", 4);
		PlayerPrefs.SetInt ("P4", 5);
		Run ("click next");
		Assert.Equal ("Winner is  " + Game.name2.text, Game.winnerText.text);

		NewGame (5);
		PlayToLastResult ();
		foreach (var key in new[] { "P1", "P2", "P3", "P4" })
			PlayerPrefs.SetInt (key, 0);
		Run ("click next");
		// All four at zero tie, so the earliest seat wins, the player, named by the saved name.
		Assert.Equal ("Winner is  Ann", Game.winnerText.text);
	}

	[Fact]
	public void RestartOnTheWinnerPanelStartsANewGameAtRoundOne () {
		NewGame (6);
		PlayToLastResult ();
		Run ("click next", "click restart");
		Assert.Equal ("game", Engine.sceneName);
		Assert.False (Game.winnerPanel.activeSelf);
		Assert.Equal ("Round 1", Game.roundText.text);
		Assert.Equal (new[] { 0, 0, 0, 0 }, Scores ());
		// Seat 1 judges round 1, as in a fresh game.
		Assert.Equal (1, JudgeSeat ());
	}
}
