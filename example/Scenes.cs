using UnityEngine;

/// <summary>
/// The objects of the scenes that the example visits, built from the game's classes and wired as
/// the scenes would be, in place of Unity's scene and prefab files.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		PlayerLoop.AddScene("HomePage", HomePage);
		PlayerLoop.AddScene("LevelPage", LevelPage);
		PlayerLoop.AddScene("LevelComplete", LevelComplete);
		for (int n = 1; n <= 30; n++)
			PlayerLoop.AddScene("playPage" + n, PlayPage);
	}

	public static void HomePage()
	{
		Buttons<HomePage_ButtonClick, HomePage_ButtonClick.myEnum>(null, (b, choice) => b.select_Button = choice);
		GameObject sound = Child<SoundButton>(null, "sound").gameObject;
		sound.AddComponent<SpriteRenderer>();
		sound.GetComponent<SoundButton>().sprites = new[] { new Sprite { name = "on" }, new Sprite { name = "off" } };
	}

	public static void LevelPage()
	{
		GameObject button = PlayerLoop.Prefab("levelButton");
		button.AddComponent<BoxCollider>();
		button.AddComponent<TextMesh>();
		button.AddComponent<loadLevel>();
		new GameObject("levels").AddComponent<levelNumber_Generator>().levelButton = button;
		Child<Next_ButtonClick>(null, "next").gameObject.AddComponent<SpriteRenderer>();
		Child<Previous_ButtonClick>(null, "previous").gameObject.AddComponent<SpriteRenderer>();
	}

	public static void PlayPage()
	{
		GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -10);
		Child<Touch>(null, "touch");
		new GameObject("myline") { tag = "myline" };
		new GameObject("SugarParent");
		GameObject line = PlayerLoop.Prefab("line");
		line.AddComponent<DrawLine>().mat = new Material { name = "ink" };
		GameObject game = new GameObject("game");
		game.AddComponent<Controller>().linePrefab = line;
		game.AddComponent<Stick_Gravity>();
		game.AddComponent<UIRootActive_InActive>();

		GameObject sugar = PlayerLoop.Prefab("sugar");
		sugar.tag = "White_Sugar";
		sugar.AddComponent<BoxCollider>();
		sugar.AddComponent<MeshRenderer>();
		GameObject spout = new GameObject("spout");
		spout.transform.position = new Vector3(-2, 4, 0);
		spout.AddComponent<Sugar_SpawnPint>().sugar = sugar;

		game.AddComponent<manager1>().whiteSugar = Cup<Yes_White, whitecupScript>("cup", 20).gameObject;
		Child<Total_Sugar>(null, "total").gameObject.AddComponent<TextMesh>();
		Child<MyUISliderLine>(null, "inkBar").gameObject.AddComponent<UISlider>();
		Child<MyUISliderSugar>(null, "sugarBar").gameObject.AddComponent<UISlider>();
		GameObject label = Child<MainCameraLevelNumber>(null, "level").gameObject;
		label.AddComponent<TextMesh>();
		label.AddComponent<LevelTextRight>();

		GameObject dialog = Dialog<PauseDialogue>(PlayerLoop.Prefab("pauseDialog"), "pauseDialogueMiddle", "pauseDialogueRight");
		Buttons<PausedDialogue_ButtonClick, PausedDialogue_ButtonClick.myenum>(dialog, (b, choice) => b.select_Button = choice);
		Child<Paused_ButtonClick>(null, "pause").pausedDialog = dialog;
	}

	public static void LevelComplete()
	{
		GameObject dialog = Dialog<LevelCompleteDialogue>(new GameObject("dialog"), "levelDialogueMiddle", "levelDialogueRight");
		Buttons<LevelComplete_ButtonClick, LevelComplete_ButtonClick.myenum>(dialog, (b, choice) => b.select_Button = choice);
	}

	/// <summary>A clickable object (a box collider) with the behaviour T, under parent when one is given.</summary>
	public static T Child<T>(GameObject parent, string name) where T : Component
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		go.AddComponent<BoxCollider>();
		return go.AddComponent<T>();
	}

	/// <summary>Under parent, a button B for each choice of E, named by it; choose gives it its choice.</summary>
	public static void Buttons<B, E>(GameObject parent, System.Action<B, E> choose) where B : Component
	{
		foreach (E choice in System.Enum.GetValues(typeof(E)))
			choose(Child<B>(parent, choice.ToString()), choice);
	}

	/// <summary>A dialog with its behaviour D, whose clip stops at its middle event (0.5 s) and ends at its right event (1 s).</summary>
	public static GameObject Dialog<D>(GameObject dialog, string middle, string right) where D : Component
	{
		dialog.AddComponent<D>();
		Animator clip = dialog.AddComponent<Animator>();
		clip.events.Add(new AnimationEvent { time = 0.5f, functionName = middle });
		clip.events.Add(new AnimationEvent { time = 1f, functionName = right });
		return dialog;
	}

	/// <summary>A cup (Yes) with its tick, cross and plane, and its number (Count) needing that many grains.</summary>
	public static Yes Cup<Yes, Count>(string name, int grains) where Yes : Component where Count : Component
	{
		GameObject cup = new GameObject(name);
		foreach (string part in new[] { "Yes", "No" })
			Child<SpriteRenderer>(cup, part);
		Child<MeshRenderer>(cup, "Plane");
		GameObject text = Child<TextMesh>(cup, "Text").gameObject;
		text.AddComponent<MeshRenderer>();
		typeof(Count).GetField("TextCounter").SetValue(text.AddComponent<Count>(), grains);
		return cup.AddComponent<Yes>();
	}
}
