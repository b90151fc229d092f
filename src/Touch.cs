/*
 * Sets isdown while held; presses during a pause are ignored, but releases always clear it.
 */
using UnityEngine;

public class Touch : MonoBehaviour {

	public static bool isdown;

	void Start () {
		isdown = false;
	}
	
	void OnMouseDown()
	{
		if(!Paused_ButtonClick.isgamePaused)
		{
			isdown = true;
		}
	}

	void OnMouseUp()
	{
		isdown = false;
	}
}
