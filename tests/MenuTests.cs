using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void HomeButtonsLoadTheirPagesAndMoreAppsOpensTheCompanysApps()
	{
		foreach (var (button, page) in new[] { ("play", "LevelPage"), ("about", "AboutPage"), ("quit", "ExitPage") })
		{
			PlayerLoop.Load("HomePage");
			Click(button);
			Frames(1);
			Assert.Equal(page, Application.loadedLevelName);
		}
		PlayerLoop.Load("HomePage");
		Click("moreapps");
		Frames(1);
		Assert.Equal("HomePage", Application.loadedLevelName);
		// More apps stays on the home page and opens a store search for the CID.
		Assert.Equal("market://search?q=pub:" + CID_PID_DefaultData.CID, Application.openedURL);
	}

	[Fact]
	public void HomePagePoursAGrainEverySeventhFrameAndTheCubeTakesOnlyWhiteOnes()
	{
		PlayerLoop.AddScene("HomePage", () =>
		{
			GameObject sugar = PlayerLoop.Prefab("sugar");
			sugar.tag = "White_Sugar";
			sugar.AddComponent<BoxCollider>();
			GameObject spawner = new GameObject("spawner");
			spawner.transform.position = new Vector3(1, 2, 0);
			spawner.AddComponent<HomePage_SugarSpawn>().sugar = sugar;
			Scenes.Child<HomePage_Cube>(null, "cube");
		});
		PlayerLoop.Load("HomePage");
		// Nothing in six frames; the first grain appears on the seventh, at the spawner.
		Frames(6);
		Assert.Null(Find("sugar(Clone)"));
		Frames(1);
		GameObject first = Find("sugar(Clone)");
		Assert.Equal(new Vector3(1, 2, 0), first.transform.position);
		PlayerLoop.Enter(Find("cube"), first);
		// The cube destroys the white grain; the next one comes seven frames after the last.
		Frames(6);
		Assert.True(first == null);
		Assert.Null(Find("sugar(Clone)"));
		Frames(1);
		GameObject second = Find("sugar(Clone)");
		second.tag = "Blue_Sugar";
		// A blue grain is left alone.
		PlayerLoop.Enter(Find("cube"), second);
		Frames(1);
		Assert.False(second == null);
	}

	[Fact]
	public void ExitDialogTakesClicksOnceStoppedAndActsAtItsEnd()
	{
		PlayerLoop.AddScene("ExitPage", () =>
		{
			GameObject dialog = Scenes.Dialog<ExitPageDialogueStop>(new GameObject("dialog"), "exitDialogue_Middle", "exitDialogue_Right");
			Scenes.Buttons<ExitPage_ButtonClick, ExitPage_ButtonClick.myenum>(dialog, (b, choice) => b.select_Button = choice);
		});
		PlayerLoop.Load("ExitPage");
		Frames(10);
		// Clicks before the dialog stops are ignored, so this no does nothing.
		Click("no");
		Frames(50);
		Assert.Equal("ExitPage", Application.loadedLevelName);
		Click("rateIt");
		// Rate it opens the store page for the PID and keeps the dialog up.
		Frames(50);
		Assert.Equal("market://details?id=" + CID_PID_DefaultData.PID, Application.openedURL);
		Assert.Equal("ExitPage", Application.loadedLevelName);
		Click("no");
		Frames(30);
		Assert.Equal("HomePage", Application.loadedLevelName);
		Assert.False(Application.isQuit);

		PlayerLoop.Load("ExitPage");
		Frames(30);
		Click("yes");
		Frames(30);
		Assert.True(Application.isQuit);
	}

	[Fact]
	public void SoundButtonFlipsTheSavedSwitchAndTheMusicStartsByIt()
	{
		PlayerLoop.AddScene("music", () =>
		{
			GameObject music = new GameObject("music");
			music.AddComponent<AudioSource>();
			music.AddComponent<Sound>();
		});
		PlayerLoop.Load("HomePage");
		Frames(1);
		SpriteRenderer sprite = Find("sound").GetComponent<SpriteRenderer>();
		Click("sound");
		Frames(1);
		// 1 means sound off; the music scene then starts with its source disabled.
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		Assert.Equal("off", sprite.sprite.name);
		PlayerLoop.Load("music");
		Assert.False(Find("music").GetComponent<AudioSource>().enabled);

		PlayerLoop.Load("HomePage");
		Frames(1);
		Click("sound");
		Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
		Assert.Equal("on", Find("sound").GetComponent<SpriteRenderer>().sprite.name);
		PlayerLoop.Load("music");
		Assert.True(Find("music").GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void ResetSceneWipesEverySavedValue()
	{
		PlayerLoop.AddScene("reset", () => new GameObject("reset").AddComponent<deleteAll_Prefs>());
		PlayerPrefs.SetInt("xyz", 7);
		PlayerPrefs.SetInt("sound", 1);
		PlayerLoop.Load("reset");
		Frames(1);
		// Both reads give their defaults, so the keys are gone.
		Assert.Equal(1, PlayerPrefs.GetInt("xyz", 1));
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
	}
}
