/*
 * Grabs the myline-tagged object once, then each frame hides it while paused and shows it
 * otherwise.
 */
using UnityEngine;

public class UIRootActive_InActive : MonoBehaviour {

	private GameObject line;

	void Start () {
		line = GameObject.FindGameObjectWithTag("myline");
	}

	void Update()
	{
		if(Paused_ButtonClick.isgamePaused)
		{
			// hide this line
			line.SetActive(false);
		}
		else
		{
			line.SetActive(true);
		}
	}
}
