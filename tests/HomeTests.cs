/*
 * Checks the home scene: its music, the ad it loads, the saved name, the hiding of d1 to d3, the
 * name and gender inputs, the play and how-to buttons, and the tutorial's picture carousel.
 * OpenHome loads "home" and runs one frame. PlayerPrefs are cleared before each test, so the name
 * falls back to "Player" until one is saved.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class HomeTests : GameTest {
	static Menu Menu => Object.FindObjectOfType<Menu> ();

	[Fact]
	public void HomeScreenPlaysMenuMusicLoadsAnAdShowsTheSavedNameAndHidesD1ToD3AfterTenSeconds () {
		OpenHome ();
		var music = Object.FindObjectOfType<SoundController> ().music;
		Assert.True (music.isPlaying && music.loop);
		Assert.Equal ("menuMusic", music.clip.name);
		Assert.Contains ("ad: loaded", Output ());
		Assert.Equal ("Player", Menu.name.text);
		// d1 to d3 hide between 9.9 and 10.1 game seconds after opening.
		Engine.Wait (9.9f);
		Assert.True (Menu.d1.activeSelf && Menu.d2.activeSelf && Menu.d3.activeSelf);
		Engine.Wait (0.2f);
		Assert.False (Menu.d1.activeSelf || Menu.d2.activeSelf || Menu.d3.activeSelf);

		PlayerPrefs.SetString ("name", "Ann");
		// Reopening reads the newly saved name.
		OpenHome ();
		Assert.Equal ("Ann", Menu.name.text);
	}

	[Fact]
	public void EnteredNameIsSavedAndNamesThePlayerInTheGame () {
		OpenHome ();
		Run ("name Ann");
		Assert.Equal ("Ann", PlayerPrefs.GetString ("name"));
		Run ("click play");
		Assert.Equal ("Ann", Game.userName.text);
		Assert.Equal ("Ann", Game.name1.text);
	}

	[Fact]
	public void ChosenGenderIsSavedAsItsTextAndPicksTheAvatar () {
		OpenHome ();
		// Option 1 is saved as its text, "Female"; option 0 is saved as "Male".
		Run ("gender 1");
		Assert.Equal ("Female", PlayerPrefs.GetString ("gender"));
		Run ("click play");
		Assert.Equal ("female_avatar", Game.userImage.sprite.name);
		Assert.Equal ("female_avatar", Game.uicon.sprite.name);

		OpenHome ();
		Run ("gender 1", "gender 0", "click play");
		Assert.Equal ("Male", PlayerPrefs.GetString ("gender"));
		Assert.Equal ("male_avatar", Game.userImage.sprite.name);
	}

	[Fact]
	public void PlayShowsAnAdAndLoadsTheGame () {
		OpenHome ();
		Run ("click play");
		Assert.Contains ("ad: shown", Output ());
		Assert.Equal ("game", Engine.sceneName);
		Assert.NotNull (Object.FindObjectOfType<Manager> ());
	}

	[Fact]
	public void HowToPlayShowsAnAdAndTheTutorialWhoseButtonShowsAnotherAndLoadsTheGame () {
		OpenHome ();
		var menu = Menu;
		Run ("click howto");
		Assert.Contains ("ad: shown", Output ());
		Assert.False (menu.mainPenal.activeSelf);
		Assert.True (menu.tatPenal.activeSelf);
		Run ("click start");
		Assert.False (menu.tatPenal.activeSelf);
		// The ad service prints "shown" only after a load, so the tutorial's second show may find
		// none ready; either way, two show attempts are made.
		Assert.Equal (2, Regex.Matches (Output (), "ad: (shown|none ready)").Count);
		Assert.Equal ("game", Engine.sceneName);
	}

	[Fact]
	public void CarouselEasesWhileAFingerIsDownAndFocusesThePictureWhoseBandHoldsTheValue () {
		OpenHome ();
		Run ("click howto");
		var carousel = Object.FindObjectOfType<Slider> ();
		var before = carousel.myImage.ConvertAll (image => image.transform.localScale);
		Run ("scroll 0.37 0.02");
		// One frame: 0.37 eases a tenth of the way to its band's resting point 7 / 19 and stays in
		// band 7.
		Assert.Equal (0.36984f, carousel.myScrolBar.value, 5);
		for (int i = 0; i < 20; i++) {
			// Each frame, the focused picture's scale eases a tenth of the way toward (0.9, 1) and
			// every other picture's toward (0.7, 0.8).
			var expected = Vector3.Lerp (before[i], i == 7 ? new Vector3 (.9f, 1f, 1f) : new Vector3 (.7f, .8f, 1f), 0.1f);
			var scale = carousel.myImage[i].transform.localScale;
			Assert.Equal (expected.x, scale.x, 5);
			Assert.Equal (expected.y, scale.y, 5);
		}
		AssertTilts (carousel, 7);

		Engine.Wait (1);
		// With no finger down, the value stays where it was.
		Assert.Equal (0.36984f, carousel.myScrolBar.value, 5);
		Run ("scroll 0.12 0.02");
		// 0.12 lies in band 2, whose resting point is 2 / 19 ≈ 0.10526, so 0.12 + 0.1 × (0.10526 −
		// 0.12) ≈ 0.11853.
		Assert.Equal (0.11853f, carousel.myScrolBar.value, 5);
		AssertTilts (carousel, 2);

		// The last band holds its end, 1, where the last picture rests.
		var last = carousel.myImage[19].transform.localScale;
		Run ("scroll 1 0.02");
		Assert.Equal (1f, carousel.myScrolBar.value);
		Assert.Equal (Vector3.Lerp (last, new Vector3 (.9f, 1f, 1f), 0.1f).x, carousel.myImage[19].transform.localScale.x, 5);
		AssertTilts (carousel, 19);
	}

	/// <summary>
	/// The pictures on either side of the focused one tilt +5° and −5° about Z and all others stay
	/// level; at focus 19 only picture 18 tilts.
	/// </summary>
	static void AssertTilts (Slider carousel, int focused) {
		for (int i = 0; i < 20; i++)
			Assert.Equal (Quaternion.Euler (0, 0, i == focused - 1 ? 5 : i == focused + 1 ? -5 : 0), carousel.myImage[i].transform.rotation);
	}
}
