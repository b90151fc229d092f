using UnityEngine;
using Xunit;

public class LevelSelectTests : GameTest
{
	[Fact]
	public void PagesShowSixLevelsAndTurnOnePageAClickOnceTheLastHasSlidIn()
	{
		PlayerLoop.AddScene("LevelPage", () =>
		{
			Scenes.LevelPage();
			new GameObject("soon").AddComponent<MoreLevelComingSoon>().gameObject.AddComponent<MeshRenderer>();
		});
		// Page counter 1 shows levels 7 to 12, six a page.
		levelNumber_Generator.clickCounter = 1;
		PlayerLoop.Load("LevelPage");
		Frames(1);
		Assert.Equal("7", Find("level7").GetComponent<TextMesh>().text);
		Assert.NotNull(Find("level12"));
		Assert.Null(Find("level13"));
		float home = Find("level7").transform.position.x;

		Click("next");
		// Ignored while the page is still sliding in, so the counter ends at 2, not 3.
		Click("next");
		Frames(1);
		Assert.Equal(2, levelNumber_Generator.clickCounter);
		Assert.Null(Find("level7"));
		// The new page enters from the right and settles at the old x within 30 frames.
		Assert.True(Find("level13").transform.position.x > home);
		Frames(30);
		Assert.Equal(home, Find("level13").transform.position.x);
		Click("previous");
		Frames(1);
		Assert.True(Find("level7").transform.position.x < home);
		Frames(30);

		for (int page = 2; page <= 5; page++)
		{
			Click("next");
			Frames(30);
		}
		// The counter stops at 5, where coming-soon shows and next is hidden and inert.
		Assert.Equal(5, levelNumber_Generator.clickCounter);
		Assert.Null(Find("level30"));
		Assert.True(Find("soon").GetComponent<MeshRenderer>().enabled);
		Assert.False(Find("next").GetComponent<SpriteRenderer>().enabled);
		Click("next");
		Assert.Equal(5, levelNumber_Generator.clickCounter);

		levelNumber_Generator.clickCounter = 0;
		PlayerLoop.Load("LevelPage");
		Frames(1);
		Assert.NotNull(Find("level1"));
		Assert.False(Find("soon").GetComponent<MeshRenderer>().enabled);
		Assert.False(Find("previous").GetComponent<SpriteRenderer>().enabled);
		Click("previous");
		Assert.Equal(0, levelNumber_Generator.clickCounter);
	}

	[Fact]
	public void LevelButtonStartsAnOpenLevelAndALockedOneDoesNothing()
	{
		PlayerPrefs.SetInt("xyz", 3);
		PlayerLoop.Load("LevelPage");
		Frames(1);
		// The unlocked level is 3, so level 4 stays put and currentlevel keeps 1.
		Click("level4");
		Frames(1);
		Assert.Equal("LevelPage", Application.loadedLevelName);
		Assert.Equal(1, loadLevel.currentlevel);
		Click("level3");
		Frames(1);
		Assert.Equal("playPage3", Application.loadedLevelName);
		Assert.Equal(3, loadLevel.currentlevel);
	}

	[Fact]
	public void AfterLevelThirtyYesStartsOverAndNoKeepsProgress()
	{
		PlayerLoop.AddScene("playPage31", () =>
		{
			Scenes.Child<Level31YesClick>(null, "yes");
			Scenes.Child<Level31NoClick>(null, "no");
		});
		PlayerPrefs.SetInt("xyz", 31);
		PlayerLoop.Load("playPage31");
		// No keeps progress at 31; yes resets it to 1.
		Click("no");
		Frames(1);
		Assert.Equal("LevelPage", Application.loadedLevelName);
		Assert.Equal(31, PlayerPrefs.GetInt("xyz", 1));
		PlayerLoop.Load("playPage31");
		Click("yes");
		Frames(1);
		Assert.Equal("HomePage", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("xyz", 1));
	}
}
