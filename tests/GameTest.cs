using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts with no objects, the example's scenes registered, saved values in a file of its
/// own, and the scripts' static state as a fresh start leaves it.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected GameTest()
	{
		PlayerLoop.Reset();
		PlayerLoop.prefsFile = Path.GetTempFileName();
		Scenes.Register();
		Paused_ButtonClick.isgamePaused = false;
		manager1.myflag = manager2.myflag = manager9.myflag = false;
		Yes_Blue.isstopcounting = Yes_White.isstopcounting = Yes_Yellow.isstopcounting = Yes_Pink.isstopcounting = false;
		ExitPage_ButtonClick.dialogueState = LevelComplete_ButtonClick.dialogueState = LevelFail_ButtonClick.dialogueState = PausedDialogue_ButtonClick.dialogueState = 0;
		levelNumber_Generator.clickCounter = 0;
		loadLevel.currentlevel = 1;
		DrawLine.showlineCounter = 250;
		Controller.counter = 0;
		SoundButton.soundState = 0;
	}

	public void Dispose()
	{
		File.Delete(PlayerLoop.prefsFile);
	}

	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			PlayerLoop.Frame(0.02f);
	}

	protected static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	/// <summary>A press and release of the object.</summary>
	protected static void Click(string name)
	{
		PlayerLoop.Press(Find(name));
		PlayerLoop.Release(Find(name));
	}

	protected static GameObject Grain(string tag)
	{
		GameObject grain = new GameObject("grain") { tag = tag };
		grain.AddComponent<BoxCollider>();
		grain.AddComponent<MeshRenderer>();
		return grain;
	}
}
