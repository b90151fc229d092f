using UnityEngine;
using Xunit;

public class PlayTests : GameTest
{
	// Screen 1280x720 and orthographic size 5 make 72 pixels one unit, with (640, 360) at (0, 0).
	static void Stroke(Vector3 from, int frames)
	{
		// Set before the press, so the stroke starts here; each frame then moves 36 pixels, half a
		// unit.
		Input.mousePosition = from;
		PlayerLoop.Press(Find("touch"));
		for (int i = 0; i < frames; i++)
		{
			Input.mousePosition += new Vector3(36, 0, 0);
			Frames(1);
		}
		PlayerLoop.Release(Find("touch"));
		Frames(1);
	}

	[Fact]
	public void EachPressDrawsItsOwnStrokeWithCollidersAndSpendsInk()
	{
		PlayerLoop.Load("playPage1");
		Frames(1);
		// From the centre, 9 steps reach x 4.5; the second stroke starts at y 0 pixels, which is
		// -5 units.
		Stroke(new Vector3(640, 360, 0), 9);
		Stroke(new Vector3(640, 0, 0), 5);

		LineRenderer first = Find("line1").GetComponent<LineRenderer>();
		LineRenderer second = Find("line2").GetComponent<LineRenderer>();
		// Points come one unit apart from x 1.5: four on the first stroke, two on the second.
		Assert.Equal(4, first.positionCount);
		Assert.Equal(new Vector3(1.5f, 0, 0), first.GetPosition(0));
		Assert.Equal(new Vector3(4.5f, 0, 0), first.GetPosition(3));
		Assert.Equal(2, second.positionCount);
		Assert.Equal(new Vector3(1.5f, -5, 0), second.GetPosition(0));
		// Six points cost six ink: 250 - 6 = 244, and the bar shows 244/250.
		Assert.Equal(244, DrawLine.showlineCounter);
		Assert.Equal(244 / 250f, Find("inkBar").GetComponent<UISlider>().value);

		int colliders = 0;
		foreach (Transform c in Find("line1").transform)
		{
			BoxCollider box = c.GetComponent<BoxCollider>();
			Assert.Equal("nobounce", box.material.name);
			Assert.Equal(0f, box.material.bounciness);
			Assert.Equal(1f, box.size.z, 4);
			colliders++;
		}
		// One collider per segment: three for four points.
		Assert.Equal(3, colliders);
		Assert.Same(Find("myline").transform, Find("line2").transform.parent);

		DrawLine.showlineCounter = 1;
		Stroke(new Vector3(640, 200, 0), 9);
		Assert.Equal(1, Find("line3").GetComponent<LineRenderer>().positionCount);
		Assert.Equal(0, DrawLine.showlineCounter);
	}

	[Fact]
	public void LevelPoursItsSupplyAGrainAtATimeNearTheSpoutUntilEmpty()
	{
		PlayerLoop.AddScene("playPage50", Scenes.PlayPage);
		// Supplies by level; playPage50 is built by the test and holds 90.
		foreach (var (level, supply) in new[] { (1, 300), (4, 400), (9, 500), (12, 600), (50, 90) })
		{
			loadLevel.currentlevel = level;
			PlayerLoop.Load("playPage" + level);
			Frames(1);
			Assert.Equal(supply, Sugar_SpawnPint.sugarLeft);
			if (level < 50)
				Assert.Equal(1f, Find("sugarBar").GetComponent<UISlider>().value);
		}
		Assert.Equal(new Vector3(0, -2.5f, 0), Physics.gravity);

		// About a hundred frames pour 14 to 20 grains at y 4, x spread between -2 and -1.8, each
		// taken off the supply.
		Frames(99);
		var spots = new System.Collections.Generic.HashSet<float>();
		int grains = 0;
		foreach (Transform grain in Find("SugarParent").transform)
		{
			Assert.InRange(grain.position.x, -2f, -1.8f);
			Assert.Equal(4f, grain.position.y);
			spots.Add(grain.position.x);
			grains++;
		}
		Assert.InRange(grains, 14, 20);
		Assert.True(spots.Count > 1);
		Assert.Equal(90 - grains, Sugar_SpawnPint.sugarLeft);
		Assert.Equal((90 - grains).ToString(), Find("total").GetComponent<TextMesh>().text);

		Paused_ButtonClick.isgamePaused = true;
		// The count is read 10 frames into the pause and must then hold for 50.
		Frames(10);
		int paused = Sugar_SpawnPint.sugarLeft;
		Frames(50);
		Assert.Equal(paused, Sugar_SpawnPint.sugarLeft);
		Paused_ButtonClick.isgamePaused = false;
		// Capped at 1000 frames so a stalled spout ends in a failed assert, not a hang.
		for (int i = 0; i < 1000 && Sugar_SpawnPint.sugarLeft > 0; i++)
			Frames(1);
		Frames(20);
		Assert.Equal(0, Sugar_SpawnPint.sugarLeft);
		Assert.Equal("0", Find("total").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void FiltersRecolourTeleportsMoveAndBoundsDestroyGrains()
	{
		Material pink = new Material(), yellow = new Material();
		Scenes.Child<Pink_Filter>(null, "pink").pink_mat = pink;
		Scenes.Child<Yellow_Filter>(null, "yellow").yellow_mat = yellow;
		GameObject target = new GameObject("target");
		target.transform.position = new Vector3(1, -2, 7);
		Scenes.Child<Teleport>(null, "teleport").target = target.transform;
		Scenes.Child<Destroy_Sugar>(null, "bounds");

		GameObject white = Grain("White_Sugar"), pinkGrain = Grain("Pink_Sugar");
		PlayerLoop.Enter(Find("pink"), white);
		PlayerLoop.Enter(Find("pink"), pinkGrain);
		Assert.Equal("Pink_Sugar", white.tag);
		Assert.Same(pink, white.GetComponent<MeshRenderer>().material);
		Assert.Null(pinkGrain.GetComponent<MeshRenderer>().material);
		PlayerLoop.Enter(Find("yellow"), white);
		Assert.Equal("Yellow_Sugar", white.tag);
		Assert.Same(yellow, white.GetComponent<MeshRenderer>().material);

		white.transform.position = new Vector3(5, 5, 3);
		PlayerLoop.Enter(Find("teleport"), white);
		// The teleport keeps the target's x and y but sets z to 0.
		Assert.Equal(new Vector3(1, -2, 0), white.transform.position);

		GameObject other = Grain("Untagged");
		PlayerLoop.Exit(Find("bounds"), white);
		PlayerLoop.Exit(Find("bounds"), other);
		Frames(1);
		Assert.True(white == null);
		// Bounds destroy tagged sugar on exit, a frame later; untagged objects survive.
		Assert.False(other == null);
	}

	[Fact]
	public void PauseStopsPouringDrawingAndMusicUntilPlayResumes()
	{
		PlayerLoop.AddScene("playPage1", () =>
		{
			Scenes.PlayPage();
			new GameObject("music").AddComponent<AudioSource>().gameObject.AddComponent<Sound>();
		});
		PlayerLoop.Load("playPage1");
		Frames(1);
		Paused_ButtonClick.holdpausedButton = true;
		Click("pause");
		Assert.False(Paused_ButtonClick.isgamePaused);
		Paused_ButtonClick.holdpausedButton = false;
		Click("pause");
		Click("pause");
		Find("pauseDialog(Clone)").name = "dialog";
		// The second click opened no second dialog.
		Assert.Null(Find("pauseDialog(Clone)"));
		Frames(10);
		int left = Sugar_SpawnPint.sugarLeft;
		PlayerLoop.Press(Find("touch"));
		Assert.False(Touch.isdown);
		Assert.Null(Find("myline"));
		Assert.False(Find("music").GetComponent<AudioSource>().enabled);

		Frames(20);
		Click("play");
		// After play the game stays paused over 20 frames and resumes within 26; the dialog goes
		// within 5 more.
		Frames(20);
		Assert.Equal(left, Sugar_SpawnPint.sugarLeft);
		Assert.True(Paused_ButtonClick.isgamePaused);
		Frames(6);
		Assert.False(Paused_ButtonClick.isgamePaused);
		Assert.NotNull(Find("dialog"));
		Frames(5);
		Assert.Null(Find("dialog"));
		Assert.NotNull(Find("myline"));
		Assert.True(Find("music").GetComponent<AudioSource>().enabled);
		Frames(20);
		Assert.True(Sugar_SpawnPint.sugarLeft < left);

		foreach (var (button, scene) in new[] { ("home", "HomePage"), ("replay", "playPage1") })
		{
			PlayerLoop.Load("playPage1");
			Frames(1);
			Click("pause");
			DrawLine.showlineCounter = 3;
			Frames(30);
			Click(button);
			Frames(30);
			Assert.Equal(scene, Application.loadedLevelName);
			Assert.Equal(250, DrawLine.showlineCounter);
		}
	}

	[Fact]
	public void LevelLabelShowsTheLevelEveryFrameAtTheCamerasRightEdge()
	{
		loadLevel.currentlevel = 7;
		PlayerLoop.Load("playPage7");
		Frames(1);
		Assert.Equal("Level:7", Find("level").GetComponent<TextMesh>().text);
		// Half the camera width, 10 / 720 * 1280 / 2 = 8.89, less 0.2.
		Assert.Equal(5 * 2f / 720 * 1280 / 2 - 0.2f, Find("level").transform.position.x, 4);
		loadLevel.currentlevel = 8;
		Frames(1);
		Assert.Equal("Level:8", Find("level").GetComponent<TextMesh>().text);
	}
}
