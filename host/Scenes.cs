// The scenes "home" and "game" as the Unity editor's scene files would hold them: the objects, their
// components and the values of the scripts' fields, built in code and registered with the engine.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {
	/// <summary>
	/// The builders run later, when a scene loads, with building set, so Awake waits until the
	/// whole scene exists.
	/// </summary>
	public static void Register () {
		Engine.Register ("home", Home);
		Engine.Register ("game", Game);
	}

	static void Home () {
		var canvas = new GameObject ("Canvas").transform;
		var menu = canvas.gameObject.AddComponent<Menu> ();
		menu.d1 = Picture ("d1", canvas, "d1").gameObject;
		menu.d2 = Picture ("d2", canvas, "d2").gameObject;
		menu.d3 = Picture ("d3", canvas, "d3").gameObject;
		menu.name = Make ("nameField", canvas).AddComponent<InputField> ();
		// The listener drops the typed text, so SetName is called with no argument.
		menu.name.onEndEdit.AddListener (text => menu.SetName ());
		var gender = Make ("gender", canvas).AddComponent<Dropdown> ();
		gender.options.Add (new Dropdown.OptionData ("Male"));
		gender.options.Add (new Dropdown.OptionData ("Female"));
		gender.onValueChanged.AddListener (option => menu.SetGender ());
		// Menu gets the dropdown's transform, not the Dropdown component itself.
		menu.dropdownMenu = gender.transform;
		menu.mainPenal = Make ("mainPenal", canvas);
		// Press hands the pressed Button to the handler; play calls ButtonClick and howto calls
		// ButtonClick2.
		Press ("play", menu.mainPenal.transform, menu.ButtonClick);
		Press ("howto", menu.mainPenal.transform, menu.ButtonClick2);
		// tatPenal is built inactive, so FindObjectsOfType skips everything under it and "scroll"
		// reports no carousel until it is shown.
		menu.tatPenal = Make ("tatPenal", canvas, false);
		Press ("start", menu.tatPenal.transform, menu.ButtonClick3);
		var carousel = Make ("carousel", menu.tatPenal.transform).AddComponent<Slider> ();
		carousel.myScrolBar = carousel.gameObject.AddComponent<Scrollbar> ();
		carousel.myImage = new List<Image> ();
		// Twenty pictures, howto1 to howto20, each with its object and sprite named alike.
		for (int i = 0; i < 20; i++)
			carousel.myImage.Add (Picture ("howto" + (i + 1), carousel.transform, "howto" + (i + 1)));
		// Each scene builds its own SoundController, since loading a scene clears every object.
		Sound ();
	}

	static void Game () {
		var manager = new GameObject ("GameManager").AddComponent<Manager> ();
		var player = new GameObject ("Player").AddComponent<Player> ();
		// Data sits on the GameManager object beside Manager, and Player holds a reference to it.
		player.data = manager.gameObject.AddComponent<Data> ();
		var canvas = new GameObject ("Canvas").transform;

		manager.roundobj = Make ("roundobj", canvas);
		manager.roundText = Label ("roundText", manager.roundobj.transform);
		manager.meme1 = Make ("meme1", canvas, false);
		manager.memeImage = Picture ("memeImage", manager.meme1.transform);
		manager.meme2 = Make ("meme2", canvas, false);
		manager.memeImageR = Picture ("memeImageR", manager.meme2.transform);
		manager.userImage = Picture ("userImage", canvas);
		manager.userName = Label ("userName", canvas);
		manager.infoText = Label ("infoText", canvas);
		manager.infoTextc2 = Label ("infoTextc2", canvas);
		manager.infoTextc3 = Label ("infoTextc3", canvas);
		manager.infoTextc4 = Label ("infoTextc4", canvas);
		manager.infoTextc5 = Label ("infoTextc5", canvas);
		manager.timer1Text = Label ("timer1Text", canvas);
		manager.resultText = Label ("resultText", Make ("result", canvas, false).transform);
		manager.tip = Make ("tip", canvas);
		manager.infotext1 = Make ("infotext1", canvas);
		manager.infotext2 = Make ("infotext2", canvas, false);
		manager.infotext3 = Make ("infotext3", canvas, false);
		manager.infotext4 = Make ("infotext4", canvas, false);
		manager.infotext5 = Make ("infotext5", canvas, false);
		manager.touch1 = Make ("touch1", canvas, false);
		manager.touch2 = Make ("touch2", canvas, false);
		manager.swap = Make ("swap", canvas, false);
		manager.JudgText = Make ("JudgText", canvas);
		// The GameObject constructor puts a RectTransform in place of the Transform when that type
		// is passed, so the cast holds; Make always gives a plain Transform and could not be used
		// here.
		manager.content = (RectTransform) new GameObject ("content", typeof (RectTransform)).transform;
		manager.content.SetParent (canvas);
		manager.infoRect = (RectTransform) new GameObject ("infoRect", typeof (RectTransform)).transform;
		manager.infoRect.SetParent (canvas);
		// Both sprites are loaded once and shared, and every card starts out showing cardFlip.
		manager.cardFlip = Resources.Load<Sprite> ("cardFlip");
		manager.cardShow = Resources.Load<Sprite> ("cardShow");

		manager.playPanel = Make ("playPanel", canvas);
		player.captionsText = new Text[5];
		// Each card gets its caption as child 0 and its back picture as child 1, and card3's
		// caption is captionsText[3].
		for (int i = 0; i < 5; i++) {
			// The Scrollable on each card is what the "card" command taps.
			var card = Make ("card" + i, manager.playPanel.transform);
			card.AddComponent<Image> ().sprite = manager.cardFlip;
			card.AddComponent<Scrollable> ();
			player.captionsText[i] = Label ("caption" + i, card.transform, false);
			Picture ("back" + i, card.transform, "cardBack");
		}
		manager.card1image = Make ("card1image", canvas, false);
		manager.card2image = Make ("card2image", canvas, false);
		manager.card3image = Make ("card3image", canvas, false);
		manager.card4image = Make ("card4image", canvas, false);
		manager.card5image = Make ("card5image", canvas, false);
		manager.cardanim = Make ("cardanim", canvas);
		manager.cardtest = Label ("cardtest", manager.cardanim.transform);
		manager.cardanim2 = Make ("cardanim2", canvas);
		manager.cardtest2 = Label ("cardtest2", manager.cardanim2.transform);
		manager.pin1 = Make ("pin1", canvas);
		manager.pin2 = Make ("pin2", canvas);

		// Seat i: child 0 the avatar, 1 the judge's marker, 2 the name, 3 the score; child 4 the clock.
		manager.bottomBar = Make ("bottomBar", canvas).transform;
		var names = new Text[4];
		// Seat 0 is the human, and its avatar becomes uicon. Seats 1 to 3 get an AIPlayer, which
		// answers with its sibling index, so the index matches its seat.
		for (int i = 0; i < 4; i++) {
			var seat = Make ("seat" + i, manager.bottomBar).transform;
			var avatar = Picture ("avatar" + i, seat);
			Picture ("judge" + i, seat, "judge", false);
			// The name labels run name1 to name4, one ahead of i, while the other children use i.
			names[i] = Label ("name" + (i + 1), seat);
			Label ("score" + i, seat);
			if (i == 0)
				manager.uicon = avatar;
			else
				seat.gameObject.AddComponent<AIPlayer> ();
		}
		// The clock is added after the loop, so it lands at index 4, after the seats at 0 to 3.
		Label ("clock", manager.bottomBar);
		manager.name1 = names[0];
		manager.name2 = names[1];
		manager.name3 = names[2];
		manager.name4 = names[3];

		manager.decisionPanel = Make ("decisionPanel", canvas, false);
		for (int i = 1; i <= 4; i++) {
			var choice = Make ("choice" + i, manager.decisionPanel.transform);
			Label ("choiceText" + i, choice.transform, false);
			// Each listener needs its own copy of the number; with i captured directly, every
			// listener would see the value after the loop ends, which is 5.
			int seat = i;
			// choice4 gets no Button, so "click choice4" reports it missing.
			if (i < 4)
				choice.AddComponent<Button> ().onClick.AddListener (() => manager.BestCaption (seat));
		}
		manager.memePanel = Make ("memePanel", canvas, false);
		manager.memeImage1 = Picture ("memeImage1", manager.memePanel.transform);
		manager.memeP1Text = Label ("memeP1Text", manager.memePanel.transform);
		manager.memeP2Text = Label ("memeP2Text", manager.memePanel.transform);
		manager.memePanel2 = Make ("memePanel2", canvas, false);
		manager.memeImage2 = Picture ("memeImage2", manager.memePanel2.transform);
		manager.memeL1Text = Label ("memeL1Text", manager.memePanel2.transform);
		manager.memeL2Text = Label ("memeL2Text", manager.memePanel2.transform);
		// The copies that sharing would capture, off screen.
		var share = Make ("shareCapture", canvas, false).transform;
		manager.memeImagec1 = Picture ("memeImagec1", share);
		manager.memeP1cText = Label ("memeP1cText", share);
		manager.memeP2cText = Label ("memeP2cText", share);
		manager.memeImagec2 = Picture ("memeImagec2", share);
		manager.memeLc1Text = Label ("memeLc1Text", share);
		manager.memeLc2Text = Label ("memeLc2Text", share);
		// next shares ButtonClick with home, and the handler receives the pressed button.
		manager.nextButton = Press ("next", canvas, manager.ButtonClick, false).gameObject;
		manager.shareButton = Press ("share", canvas, null, false).gameObject;
		Press ("home", canvas, manager.ButtonClick);
		manager.winnerPanel = Make ("winnerPanel", canvas);
		manager.winnerText = Label ("winnerText", manager.winnerPanel.transform);
		// Restart ignores which button was pressed.
		Press ("restart", manager.winnerPanel.transform, button => manager.Restart ());

		var categories = new[] { "Cat", "Dog", "Baby", "Boss", "Chef", "Gamer", "Lake", "Lion", "Library", "Lab" };
		manager.cat = new string[40];
		// Four names per category: i / 4 picks the category and i % 4 + 1 the digit, so i = 13
		// gives "Boss2".
		for (int i = 0; i < 40; i++)
			manager.cat[i] = categories[i / 4] + (i % 4 + 1);
		manager.femaleNames = new[] { "Amy", "Bella", "Chloe", "Diana", "Emma", "Fiona", "Grace", "Hannah", "Isla", "Julia" };
		manager.maleNames = new[] { "Adam", "Ben", "Carl", "David", "Ethan", "Frank", "George", "Henry", "Ivan", "Jack" };
		Sound ();
	}

	static void Sound () {
		var sound = new GameObject ("SoundController").AddComponent<SoundController> ();
		// Two sources on one object: SoundController plays the looped track on music and one-shots
		// on effects.
		sound.music = sound.gameObject.AddComponent<AudioSource> ();
		sound.effects = sound.gameObject.AddComponent<AudioSource> ();
		sound.menuMusic = Resources.Load<AudioClip> ("menuMusic");
		sound.gameMusic = Resources.Load<AudioClip> ("gameMusic");
		sound.hit = Resources.Load<AudioClip> ("hit");
	}

	static GameObject Make (string name, Transform parent, bool active = true) {
		var g = new GameObject (name);
		// The parent is set before SetActive, so activeInHierarchy already counts the parent.
		// Inside a builder, Engine.Activated returns at once anyway.
		g.transform.SetParent (parent);
		g.SetActive (active);
		return g;
	}

	static Text Label (string name, Transform parent, bool active = true) {
		return Make (name, parent, active).AddComponent<Text> ();
	}

	static Image Picture (string name, Transform parent, string sprite = null, bool active = true) {
		var image = Make (name, parent, active).AddComponent<Image> ();
		// An image without a sprite name keeps a null sprite, and Screen leaves such images out. A
		// named one loads as a blank sprite carrying that name.
		if (sprite != null)
			image.sprite = Resources.Load<Sprite> (sprite);
		return image;
	}

	static Button Press (string name, Transform parent, Action<Button> click, bool active = true) {
		var button = Make (name, parent, active).AddComponent<Button> ();
		// With no handler given, the button gets no listener.
		if (click != null)
			button.onClick.AddListener (() => click (button));
		return button;
	}
}
