/*
 * Pauses the game on release by setting isgamePaused and spawning the dialogue, unless already
 * paused or holdpausedButton is set.
 */
using UnityEngine;

public class Paused_ButtonClick : MonoBehaviour {

	public static bool isgamePaused;
	public GameObject pausedDialog;
	public static bool holdpausedButton;

	void Start()
	{
		holdpausedButton = false;
	}

	void OnMouseUp()
	{
		if(!isgamePaused && !holdpausedButton)
		{
			isgamePaused = true;

			//pausedDialog show
			Instantiate(pausedDialog);
		}
	}
}
