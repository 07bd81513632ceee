/*
 * Checks one round's parts on seeded games: the opening state, the hand of five captions, tapping
 * to flip and then play a card, the computer answers and judging, the player judging every fourth
 * round, time-outs, next and home. Time moves only through Engine.Wait or WaitFor, so every timing
 * here is in game seconds. Game.answers is indexed by seat, with the player at 0 and -1 for a seat
 * that hasn't played; Card and Hand read the player's five slots.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests : GameTest {
	/// <summary>
	/// The highlight objects in slot order, so FindIndex over them gives the highlighted slot.
	/// </summary>
	static GameObject[] Highlights () => new[] { Game.card1image, Game.card2image, Game.card3image, Game.card4image, Game.card5image };

	/// <summary>
	/// For a turn only about Y, y = sin(θ/2) and w = cos(θ/2), so doubling atan2(y, w) gives θ in
	/// degrees; at 90°, y = w ≈ 0.7071, atan2 gives 45 and doubling gives 90.
	/// </summary>
	static float YAngle (Quaternion rotation) => (float) (2 * System.Math.Atan2 (rotation.y, rotation.w) * 180 / System.Math.PI);

	[Fact]
	public void NewGameNamesOpponentsZeroesScoresShowsPictureAvatarRoundJudgeMusicAndClock () {
		bool portrait = false, landscape = false;
		// Keeps starting seeded games until both a portrait and a landscape picture have come up,
		// checking each one.
		for (int seed = 1; !(portrait && landscape); seed++) {
			PlayerPrefs.SetString ("name", "Ann");
			NewGame (seed);
			Assert.Contains (Game.name2.text, Game.femaleNames);
			Assert.Contains (Game.name3.text, Game.maleNames);
			Assert.Contains (Game.name4.text, Game.femaleNames);
			// Seats 2 and 4 both draw from the female names but never get the same one.
			Assert.NotEqual (Game.name2.text, Game.name4.text);
			Assert.Equal (new[] { 0, 0, 0, 0 }, Scores ());
			if (Game.meme2.activeSelf) {
				landscape = true;
				Assert.False (Game.meme1.activeSelf);
				// Landscape sprite names contain "L"; portrait ones don't.
				Assert.Contains ("L", Game.memeImageR.sprite.name);
			} else {
				portrait = true;
				Assert.True (Game.meme1.activeSelf);
				Assert.DoesNotContain ("L", Game.memeImage.sprite.name);
			}
		}
		Assert.Equal ("male_avatar", Game.userImage.sprite.name);
		Assert.Equal ("Ann", Game.userName.text);
		Assert.Equal ("Ann", Game.name1.text);
		Assert.Equal ("Round 1", Game.roundText.text);
		Assert.Equal (1, JudgeSeat ());
		var music = Object.FindObjectOfType<SoundController> ().music;
		Assert.True (music.isPlaying && music.loop);
		Assert.Equal ("gameMusic", music.clip.name);
		Assert.Equal ("45", Clock ());
		Assert.True (Game.roundobj.activeSelf);
		// The round banner is gone within two seconds.
		Engine.Wait (2);
		Assert.False (Game.roundobj.activeSelf);
	}

	[Fact]
	public void HandHoldsFiveDifferentCaptionsShownAfterTheColonAndSplitAtTheDash () {
		NewGame (2);
		var hand = Hand ();
		Assert.Equal (5, hand.Distinct ().Count ());
		// The hand matches the player's list as a multiset, order ignored.
		Assert.Equal (hand.OrderBy (n => n), Player.o.listOfCaptions.OrderBy (n => n));
		Assert.Contains (hand, n => Deck.captions[n].Contains ('-'));
		for (int slot = 0; slot < 5; slot++)
			Assert.Equal (Shown (Deck.captions[hand[slot]]), Player.o.captionsText[slot].text);
	}

	[Fact]
	public void FirstTapTurnsTheCardInTwentyStepsToShowItsFace () {
		NewGame (3);
		var card = Card (0).transform;
		Run ("card 0");
		Assert.Equal (18, YAngle (card.rotation), 3);
		Engine.Wait (0.16f);
		// At 90° the card is edge-on and its face is still hidden; the face child shows, the back
		// hides and the sprite becomes "cardShow" only on a later step.
		Assert.Equal (90, YAngle (card.rotation), 3);
		Assert.False (card.GetChild (0).gameObject.activeSelf);
		Engine.Wait (0.02f);
		Assert.True (card.GetChild (0).gameObject.activeSelf);
		Assert.False (card.GetChild (1).gameObject.activeSelf);
		Assert.Equal ("cardShow", card.GetComponent<Image> ().sprite.name);
		Engine.Wait (0.18f);
		Assert.Equal (0, YAngle (card.rotation), 3);
	}

	[Fact]
	public void TapOnAFlippedCardPlaysItDealsTheSlotAgainAndNoSecondCardPlaysThatRound () {
		NewGame (4);
		int played = Card (1).myCaptionNumber;
		// The first tap flips the card and the second plays it into seat 0's answer.
		Run ("card 1", "card 1");
		Assert.Equal (played, Game.answers[0]);
		Assert.Equal ("Waiting for other players", Game.infoText.text);
		Assert.NotEqual (played, Card (1).myCaptionNumber);
		Assert.Equal (Hand ().OrderBy (n => n), Player.o.listOfCaptions.OrderBy (n => n));
		Assert.Equal (Shown (Deck.captions[Card (1).myCaptionNumber]), Player.o.captionsText[1].text);

		int other = Card (2).myCaptionNumber;
		// The player has already answered, so a flip and a second tap on another card change
		// nothing.
		Run ("card 2", "wait 0.5", "card 2");
		Assert.Equal (played, Game.answers[0]);
		Assert.Equal (other, Card (2).myCaptionNumber);
		Assert.DoesNotContain (other, Game.listOfAnswers);
	}

	[Fact]
	public void ComputerSeatsNotJudgingAnswerWithCaptionsNeitherInTheHandNorPlayed () {
		NewGame (5);
		Run ("card 0", "card 0");
		var hand = Hand ();
		// Seat 1 judges round 1, so only seats 2 and 3 answer; this polls every 0.1 s for up to 20
		// s.
		Assert.True (WaitFor (() => Game.answers[2] != -1 && Game.answers[3] != -1, 20, 0.1f));
		Assert.Equal (-1, Game.answers[1]);
		Assert.Equal (3, Game.listOfAnswers.Distinct ().Count ());
		foreach (int seat in new[] { 2, 3 }) {
			Assert.DoesNotContain (Game.answers[seat], hand);
			Assert.NotEqual ("", Deck.captions[Game.answers[seat]]);
		}
	}

	[Fact]
	public void ComputerJudgeScoresOneOtherSeatAfterSevenToNineteenSecondsAndShowsItsCaption () {
		NewGame (6);
		Run ("card 0", "card 0");
		// Stepping by single frames pins the moment of the third answer, and the next wait
		// measures the judge's delay to within a frame.
		Assert.True (WaitFor (() => Game.listOfAnswers.Count == 3, 20, Engine.frameTime));
		var captions = Answered ();
		double answered = Engine.time;
		Assert.True (WaitFor (() => Game.nextButton.activeSelf, 25, Engine.frameTime));
		Assert.InRange (Engine.time - answered, 7, 19.05);
		var scores = Scores ();
		Assert.Equal (1, scores.Sum ());
		int winner = System.Array.IndexOf (scores, 1);
		// The judge, seat 1, never scores.
		Assert.NotEqual (1, winner);
		AssertMeme (captions[winner]);
		Assert.True (Game.shareButton.activeSelf);
	}

	[Fact]
	public void PlayerJudgesEveryFourthRoundChoosingAmongTheThreeComputerCaptions () {
		NewGame (7);
		// The judge moves one seat each round (1, 2, 3, then 0), so round 4 falls to the player.
		for (int round = 1; round < 4; round++)
			FinishRound ();
		Assert.Equal (0, JudgeSeat ());
		Assert.False (Game.playPanel.activeSelf);
		Assert.True (WaitFor (() => Game.decisionPanel.activeSelf, 20, 0.1f));
		for (int i = 0; i < 3; i++)
			Assert.Equal (Shown (Deck.captions[Game.answers[i + 1]]), Game.decisionPanel.transform.GetChild (i).GetChild (0).GetComponent<Text> ().text);
		string chosen = Deck.captions[Game.answers[2]];
		var before = Scores ();
		// choice2 picks seat 2's caption, so seat 2 gains the point.
		Run ("click choice2");
		before[2]++;
		Assert.Equal (before, Scores ());
		AssertMeme (chosen);
		Assert.False (Game.decisionPanel.activeSelf);
	}

	[Fact]
	public void TimeOutHitsAtSixSecondsHighlightsARandomCardPlaysItAfterTwoSecondsAndDealsThatSlotAgain () {
		// Until a time-out has played the fourth card, whose slot was once dealt the fifth's.
		var lit = new HashSet<int> ();
		for (int seed = 1; !lit.Contains (3); seed++) {
			Assert.True (seed < 50);
			NewGame (seed);
			var hand = Hand ();
			int from = Output ().Length;
			// The hit sound comes between 39.9 and 40.1 game seconds after the game starts.
			Engine.Wait (39.9f);
			Assert.DoesNotContain ("sound: hit", Output (from));
			Engine.Wait (0.2f);
			Assert.Contains ("sound: hit", Output (from));
			// Five seconds later a slot is highlighted but not yet played; the card plays two
			// seconds after that.
			Engine.Wait (5);
			int slot = System.Array.FindIndex (Highlights (), g => g.activeSelf);
			Assert.NotEqual (-1, slot);
			Assert.Equal (-1, Game.answers[0]);
			Engine.Wait (2);
			Assert.Equal (hand[slot], Game.answers[0]);
			// Only the played slot holds a new caption.
			for (int i = 0; i < 5; i++)
				Assert.Equal (i != slot, hand[i] == Card (i).myCaptionNumber);
			Assert.Equal (Shown (Deck.captions[Card (slot).myCaptionNumber]), Player.o.captionsText[slot].text);
			Assert.Equal (Hand ().OrderBy (n => n), Player.o.listOfCaptions.OrderBy (n => n));
			lit.Add (slot);
		}
	}

	[Fact]
	public void TimeOutAfterARoundWithATappedCardPlaysTheHighlightedCard () {
		NewGame (5);
		Run ("card 1", "card 1");
		FinishRound ();
		var hand = Hand ();
		// A tap in round 1 doesn't stop round 2's time-out; this waits up to 50 s for the
		// highlight.
		Assert.True (WaitFor (() => Highlights ().Any (g => g.activeSelf), 50, 0.1f));
		int slot = System.Array.FindIndex (Highlights (), g => g.activeSelf);
		Engine.Wait (2.1f);
		Assert.Equal (hand[slot], Game.answers[0]);
		Assert.Equal (Hand ().OrderBy (n => n), Player.o.listOfCaptions.OrderBy (n => n));
	}

	[Fact]
	public void NextMovesToTheNextPictureAndJudgeRestartsTheClockAndShowsAnAdEveryThirdRound () {
		NewGame (9);
		int picture = System.Array.IndexOf (Game.cat, Picture ());
		// The starting picture is checked to lie in 0 to 37, so cat[picture + 1] is always a valid
		// index.
		Assert.InRange (picture, 0, 37);
		int from = Output ().Length;
		FinishRound ();
		Assert.Equal ("Round 2", Game.roundText.text);
		Assert.Equal (Game.cat[picture + 1], Picture ());
		// The judge moves from seat 1 to seat 2.
		Assert.Equal (2, JudgeSeat ());
		Assert.Equal ("45", Clock ());
		Assert.DoesNotContain ("ad: shown", Output (from));
		FinishRound ();
		Assert.Equal ("Round 3", Game.roundText.text);
		Assert.Contains ("ad: shown", Output (from));
	}

	[Fact]
	public void GameStartingOnTheLastPictureGoesOnAtTheFirst () {
		int seed = 1;
		// Tries seeds until a game opens on cat[39]; after next it must wrap to cat[0].
		for (NewGame (seed); Picture () != Game.cat[39]; NewGame (++seed))
			Assert.True (seed < 200);
		FinishRound ();
		Assert.Equal (Game.cat[0], Picture ());
		Assert.Equal ("45", Clock ());
	}

	[Fact]
	public void HomeButtonLoadsTheHomeScene () {
		NewGame (10);
		Run ("click home");
		Assert.Equal ("home", Engine.sceneName);
		Assert.NotNull (Object.FindObjectOfType<Menu> ());
	}

	[Fact]
	public void GameEnteredFromHomeWithSeatThreeJudgingGetsNoAnswerFromItAndScoresOneOtherSeat () {
		NewGame (11);
		FinishRound ();
		Run ("click home", "click play", "card 0");
		// After one finished round and a return through home, seat 3 is judging.
		Assert.Equal (3, JudgeSeat ());
		Engine.Wait (18);
		// Seat 3 is the judge, so it still has no answer after 18 s.
		Assert.Equal (-1, Game.answers[3]);
		Run ("card 0");
		Assert.True (WaitFor (() => Game.nextButton.activeSelf, 25));
		// Twenty more seconds add no second point, and the judge's seat gets none.
		Engine.Wait (20);
		var scores = Scores ();
		Assert.Equal (1, scores.Sum ());
		Assert.Equal (0, scores[3]);
	}
}
