/*
 * Wipes all saved PlayerPrefs on start, so the "sound" key reads back as 0, which means on.
 */
using UnityEngine;

public class deleteAll_Prefs : MonoBehaviour {

	void Start()
	{
		PlayerPrefs.DeleteAll();
	}
}
