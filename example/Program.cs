using System;
using UnityEngine;

/// <summary>
/// The start. It does the engine's part (scenes, frames, the player's presses and the grains that
/// reach the cup, where Unity's physics would) and plays the main path: HomePage, Play, level 1,
/// one stroke, the sugar poured into the cup, LevelComplete, Next and level 2.
/// </summary>
public static class Program
{
	static string scene;

	public static int Main()
	{
		Scenes.Register();
		PlayerLoop.Load("HomePage");
		Click("play", "LevelPage");
		Click("level1", "playPage1");

		Step();
		GameObject touch = GameObject.Find("touch");
		Input.mousePosition = new Vector3(200, 500, 0);
		PlayerLoop.Press(touch);
		for (int i = 0; i < 40; i++)
		{
			Input.mousePosition += new Vector3(20, -5, 0);
			Step();
		}
		PlayerLoop.Release(touch);
		Console.WriteLine("stroke drawn: ink bar " + Bar("inkBar"));

		GameObject cup = GameObject.Find("cup").transform.FindChild("Text").gameObject;
		for (int i = 1; scene == "playPage1"; i++)
		{
			foreach (Transform grain in GameObject.Find("SugarParent").transform)
				PlayerLoop.Enter(cup, grain.gameObject);
			if (i % 50 == 0)
				Console.WriteLine("grains left " + Text("total") + ", sugar bar " + Bar("sugarBar") + ", cup needs " + cup.GetComponent<TextMesh>().text);
			Step();
		}
		Click("next", "playPage2");
		Step();
		Console.WriteLine("saved highest level " + PlayerPrefs.GetInt("xyz", 1) + ", " + Text("level"));
		return 0;
	}

	// Releases a press on the object each frame until the next scene has loaded; a dialog's
	// buttons take the click once it has stopped.
	static void Click(string name, string next)
	{
		for (int i = 0; scene != next; i++)
		{
			if (i > 1000)
				throw new InvalidOperationException(next + " did not load");
			Step();
			if (GameObject.Find(name) != null)
				PlayerLoop.Release(GameObject.Find(name));
		}
	}

	static void Step()
	{
		PlayerLoop.Frame(0.02f);
		if (scene != Application.loadedLevelName)
			Console.WriteLine("scene " + (scene = Application.loadedLevelName));
	}

	static string Text(string name)
	{
		return GameObject.Find(name).GetComponent<TextMesh>().text;
	}

	static string Bar(string name)
	{
		return GameObject.Find(name).GetComponent<UISlider>().value.ToString("0.00");
	}
}
