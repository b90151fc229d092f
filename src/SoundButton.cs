using UnityEngine;

public class SoundButton : MonoBehaviour {
	
	// ON / OFF
	private SpriteRenderer spriterender;                // sprite render
	public Sprite[] sprites;                            // sprite array
	// sound ON or sound OFF
	public static int soundState;                      // sound control
	
	void Start () 
	{
		// sprite render
		spriterender = GetComponent<SpriteRenderer>();
	}
	
	/// <summary>
	/// Reads the saved value first, so the toggle flips the stored state.
	/// </summary>
	void OnMouseDown()
	{
		// get data sound
		soundState = getsound_State();
		
		if(soundState == 0)
		{
			// ON
			soundState = 1;
			// save data
			savesound_State();
		}
		else if(soundState == 1)
		{
			// OFF
			soundState = 0;
			// save data
			savesound_State();
		}
	}
	
	/// <summary>
	/// Polls PlayerPrefs every frame, so the icon follows whatever was last saved.
	/// </summary>
	void Update()
	{
		// get data sound
		soundState = getsound_State();
		
		if(soundState == 0)
		{
			// ON
			spriterender.sprite = sprites[0];
		}
		else if(soundState == 1)
		{
			// OFF
			spriterender.sprite = sprites[1];
		}
	}
	
	// sound save
	public static void savesound_State()
	{
		PlayerPrefs.SetInt("sound",soundState);
	}
	// sound get
	public static int getsound_State()
	{
		// A missing key reads as 0, so a fresh install starts with sound on.
		return PlayerPrefs.GetInt("sound");
	}
}
