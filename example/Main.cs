/*
 * Builds a level-select screen and a shop in the stubbed engine and drives them from Main.
 * Levels() creates the dialog and sound components first, so Awake has already set their static
 * instances. It then builds 100 buttons, each with a label and three star objects, and sends Start
 * to a button only once it is fully wired. Main seeds PlayerPrefs, prints every button, clicks the
 * first and twenty-first buttons, answers the dialog, then buys stars and opens the leaderboard.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {

	static void Main() {
		PlayerPrefs.SetInt("unlock_level", 22);
		PlayerPrefs.SetInt("level_star_1", 3);
		LevelController.SetTotalStar(20);
		var levels = Levels();
		foreach (var level in levels)
			Console.WriteLine(level.starRoot.activeSelf ? level.cButton.buttonText.GetComponent<Text>().text + ": " + Array.FindAll(level.stars, star => star.activeSelf).Length + " stars" : "locked");
		levels[0].OnClick();
		levels[20].OnClick();
		var dialog = DialogController.instance;
		Console.WriteLine(dialog.contentText.text);
		dialog.OnYesClick();
		var shop = Shop();
		Console.WriteLine("Shop: " + shop.numStarText.text);
		shop.PurchaseTen();
		new GameObject().AddComponent<ButtonLeaderboard>().OnClick();
	}

	static GameObject Child(GameObject parent) {
		var child = new GameObject();
		child.transform.SetParent(parent.transform);
		return child;
	}

	static Text Label(GameObject parent) => Child(parent).AddComponent<Text>();

	public static LevelButton[] Levels() {
		var dialog = new GameObject().AddComponent<DialogController>();
		dialog.yesNoDialog = new();
		dialog.titleText = Label(dialog.yesNoDialog);
		dialog.contentText = Label(dialog.yesNoDialog);
		var sound = new GameObject().AddComponent<Sound>();
		sound.audioSource = sound.gameObject.AddComponent<AudioSource>();
		sound.buttonClips = new[] { new AudioClip { name = "button" } };
		GameObject pages = new(), page = null;
		var levels = new LevelButton[100];
		for (int i = 0; i < 100; i++) {
			// Every 20th index opens a new page, so i = 21 becomes the second child of the second
			// page, and 100 buttons fill five pages.
			if (i % 20 == 0) page = Child(pages);
			var button = Child(page);
			button.AddComponent<Image>();
			var level = levels[i] = button.AddComponent<LevelButton>();
			level.cButton = button.AddComponent<CButton>();
			level.cButton.buttonText = Label(button).gameObject;
			level.starRoot = Child(button);
			level.stars = new[] { Child(level.starRoot), Child(level.starRoot), Child(level.starRoot) };
			button.SendMessage("Start");
		}
		return levels;
	}

	public static PurchaseController Shop() {
		var shop = new GameObject().AddComponent<PurchaseController>();
		shop.numStarText = Label(shop.gameObject);
		shop.gameObject.SendMessage("Start");
		return shop;
	}
}
