using UnityEngine;

public class PauseDialogue : MonoBehaviour {

  Animator anim;

	// Use this for initialization
	void Start () {
	  
	  anim = GetComponent<Animator>();
	}
	
	
	// Update is called once per frame
	void Update () {
	   if(PausedDialogue_ButtonClick.dialogueState == 2)
	   {
	     
		 anim.speed = 1.0f; 
		 
	   }
	}

	/// <summary>
	/// Freezes the animation and sets dialogueState to 1 so the pause buttons accept a click.
	/// </summary>
	public void pauseDialogueMiddle(){
	   
	   PausedDialogue_ButtonClick.dialogueState = 1;  
	   anim.speed = 0.0f;  
	   
	   
	}
	
	/// <summary>
	/// Unpauses the game and removes this dialogue after 0.1 seconds.
	/// </summary>
	public void pauseDialogueRight(){
	   
	   PausedDialogue_ButtonClick.dialogueState = 3;   
	   Paused_ButtonClick.isgamePaused = false;
	   Destroy(this.gameObject,0.1f);
	   
	}
}
