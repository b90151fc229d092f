using UnityEngine;

public class loadLevel : MonoBehaviour {

	/// <summary>
	/// The level being played. It is static, so the play scene, the counters and the end screens
	/// all read the level that was picked here.
	/// </summary>
	public static int currentlevel;
	// this button's level, set by levelNumber_Generator
	public int level;

	void OnMouseUp()
	{
		// Levels up to the highest saved one ("xyz", 1 when nothing is saved) are open; a locked
		// level does nothing.
		if(level <= PlayerPrefs.GetInt("xyz",1))
		{
			currentlevel = level;
			Application.LoadLevel("playPage" + level);
		}
	}
}
