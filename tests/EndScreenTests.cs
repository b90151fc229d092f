using UnityEngine;
using Xunit;

public class EndScreenTests : GameTest
{
	[Fact]
	public void LevelCompleteRefillsInkUnlocksTheNextLevelAndLoadsIt()
	{
		PlayerPrefs.SetInt("xyz", 3);
		loadLevel.currentlevel = 3;
		DrawLine.showlineCounter = 5;
		PlayerLoop.Load("LevelComplete");
		Frames(1);
		// Loading LevelComplete refills the ink to 250.
		Assert.Equal(250, DrawLine.showlineCounter);
		// Clicked too early, so it is ignored and the level stays 3.
		Click("next");
		Assert.Equal(3, loadLevel.currentlevel);
		Frames(30);
		Click("next");
		// Next raises the unlocked level to 4 and plays it.
		Assert.Equal(4, PlayerPrefs.GetInt("xyz", 1));
		Frames(30);
		Assert.Equal("playPage4", Application.loadedLevelName);
		Assert.Equal(4, loadLevel.currentlevel);

		foreach (var (button, scene) in new[] { ("replay", "playPage1"), ("home", "HomePage") })
		{
			loadLevel.currentlevel = 1;
			PlayerLoop.Load("LevelComplete");
			Frames(30);
			Click(button);
			Frames(30);
			Assert.Equal(scene, Application.loadedLevelName);
			Assert.Equal(4, PlayerPrefs.GetInt("xyz", 1));
		}
		// The home pass leaves currentlevel at 2 after it was set to 1.
		Assert.Equal(2, loadLevel.currentlevel);
	}

	[Fact]
	public void LevelFailRefillsInkAndLoadsTheChosenScene()
	{
		PlayerLoop.AddScene("LevelFail", () =>
		{
			GameObject dialog = Scenes.Dialog<LevelFailDialogue>(new GameObject("dialog"), "LevelFailDialogueMiddle", "LevelFailDialogueRight");
			Scenes.Buttons<LevelFail_ButtonClick, LevelFail_ButtonClick.myenum>(dialog, (b, choice) => b.select_Button = choice);
		});
		loadLevel.currentlevel = 6;
		foreach (var (button, scene) in new[] { ("level", "LevelPage"), ("home", "HomePage"), ("play", "playPage6") })
		{
			PlayerLoop.Load("LevelFail");
			Frames(30);
			DrawLine.showlineCounter = 5;
			Click(button);
			// The ink is refilled at the click, before the new scene loads.
			Assert.Equal(250, DrawLine.showlineCounter);
			Frames(30);
			Assert.Equal(scene, Application.loadedLevelName);
		}
		Assert.Equal(6, loadLevel.currentlevel);
	}
}
