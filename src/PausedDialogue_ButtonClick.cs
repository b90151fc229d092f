/*
 * Runs the three buttons of the pause dialogue through the shared static dialogueState. A click is
 * accepted only at state 1 and moves the state to 2. Update acts only once the state reads 3.
 */
using UnityEngine;

public class PausedDialogue_ButtonClick : MonoBehaviour {

	public static int dialogueState;
	/// <summary>
	/// Each button instance keeps its own mode, so only the clicked button has a nonzero mode to
	/// act on.
	/// </summary>
	private int mode;

	public enum myenum
	{
		home,replay,play
	}
	public myenum select_Button;

	void OnMouseUp()
	{
		if(dialogueState == 1)
		{
			dialogueState = 2;

			if(select_Button == myenum.home)
			{
				// Home and replay reset DrawLine.showlineCounter to 250, while play does not; all
				// three clear the four cups' isstopcounting flags.
				mode = 1;
				DrawLine.showlineCounter=250;
				Yes_Blue.isstopcounting=false;
				Yes_Pink.isstopcounting=false;
				Yes_White.isstopcounting=false;
				Yes_Yellow.isstopcounting=false;
			}
			else if(select_Button == myenum.replay)
			{
				mode = 2;
				DrawLine.showlineCounter=250;
				Yes_Blue.isstopcounting=false;
				Yes_Pink.isstopcounting=false;
				Yes_White.isstopcounting=false;
				Yes_Yellow.isstopcounting=false;
			}
			else if(select_Button == myenum.play)
			{
				mode = 3;
				Yes_Blue.isstopcounting=false;
				Yes_Pink.isstopcounting=false;
				Yes_White.isstopcounting=false;
				Yes_Yellow.isstopcounting=false;
			}
		}
	}

	void Update()
	{

		if(dialogueState == 3)
		{
			if(mode == 1)
			{
				//home
				Application.LoadLevel("HomePage");
			}
			else if(mode == 2)
			{
				//replay
				// Scene name is "playPage" plus the level number, e.g. level 12 loads
				// "playPage12".
				Application.LoadLevel("playPage"+loadLevel.currentlevel);
			}
			else if(mode == 3)
			{
				//resume
			}
		}
	}

}
