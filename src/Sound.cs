/*
 * Enables the audio from the stored sound setting; while sound is on, Update mutes it during
 * pause, and with sound off it stays disabled.
 */
using UnityEngine;

public class Sound : MonoBehaviour {

	private AudioSource myaudio;
	public GameObject pausedDialog;

	void Awake()
	{
		myaudio = GetComponent<AudioSource>();
		
		if(SoundButton.soundState == 0)
		{
			// ON
			myaudio.enabled = true;
		}
		else if(SoundButton.soundState == 1)
		{
			// OFF
			myaudio.enabled = false;
		}
	}

	void Update()
	{
		if(SoundButton.soundState == 0)
		{
			if(Paused_ButtonClick.isgamePaused)
			{
				myaudio.enabled = false;
			}
			else
			{
				myaudio.enabled = true;
			}
		}
	}
}
