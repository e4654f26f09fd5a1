/*
 * xUnit tests drive the scenes built by Scenes in the stubbed engine, checking button labels and
 * stars, level clicks, shop purchases and leaderboard sign-in. PlayerPrefs, the redirected
 * Console, the static instances and Unibiller.paid are all shared statics, so values set by one
 * test can remain in another.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Tests {

	[Fact]
	public void LevelButtonsShowStarsOrLock() {
		PlayerPrefs.SetInt("unlock_level", 22);
		PlayerPrefs.SetInt("level_star_22", 2);
		var levels = Scenes.Levels();
		// levels[21] is level 22, the last unlocked one. With 2 stored stars, only its first two
		// stars should be lit, while level 23 hides both its label and its star root.
		Assert.Equal("22", levels[21].cButton.buttonText.GetComponent<Text>().text);
		Assert.True(levels[21].stars[1].activeSelf && !levels[21].stars[2].activeSelf);
		Assert.False(levels[22].cButton.buttonText.activeSelf || levels[22].starRoot.activeSelf);
	}

	[Fact]
	public void ClickStartsLevelUnlessShortOfGateStars() {
		var output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		var levels = Scenes.Levels();
		levels[4].OnClick();
		Assert.Equal(5, PlayerPrefs.GetInt("current_level"));
		// Output is captured from the redirect above, so only the scene load and the button sound
		// from this click count.
		Assert.Equal("Loaded scene 2\nPlayed button\n", output.ToString());
		LevelController.SetTotalStar(84);
		levels[30].OnClick();
		// At 84 total stars, level 31 asks for 85. Answering yes loads scene 3 and leaves
		// current_level at 5, and at 85 stars the level starts.
		Assert.Contains("least 85 stars", DialogController.instance.contentText.text);
		DialogController.instance.OnYesClick();
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(5, PlayerPrefs.GetInt("current_level"));
		LevelController.SetTotalStar(85);
		levels[30].OnClick();
		Assert.Equal(31, PlayerPrefs.GetInt("current_level"));
	}

	[Fact]
	public void ShopAddsOnlyPaidPacks() {
		LevelController.SetTotalStar(20);
		var shop = Scenes.Shop();
		shop.PurchaseTen();
		// While unpaid, the total stays at 20; once paid is set, it grows by ten and then by
		// three.
		Assert.Equal("20", shop.numStarText.text);
		Unibiller.paid = true;
		shop.PurchaseTen();
		Assert.Equal("30", shop.numStarText.text);
		shop.PurchaseThree();
		Assert.Equal("33", shop.numStarText.text);
	}

	[Fact]
	public void LeaderboardClickSignsIn() {
		new GameObject().AddComponent<ButtonLeaderboard>().OnClick();
		Assert.True(UnityEngine.SocialPlatforms.Social.localUser.authenticated);
	}
}
