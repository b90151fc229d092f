using UnityEngine;

public class ExitPageDialogueStop : MonoBehaviour {

  Animator anim;

	// Use this for initialization
	void Start () {
	  
	  anim = GetComponent<Animator>();

	}

    void Awake()
    {
        Application.targetFrameRate = 40;
    }
	
	// Update is called once per frame
	void Update () {
	
	    if(ExitPage_ButtonClick.dialogueState == 2){
	      
		  anim.speed = 1.0f;
	    }
	}

	/// <summary>
	/// Freezes the dialogue and sets dialogueState to 1, which lets the exit buttons take a click.
	/// </summary>
	public void exitDialogue_Middle(){
	
	  anim.speed = 0.0f; 
	  ExitPage_ButtonClick.dialogueState = 1;
	
	}
	
	/// <summary>
	/// dialogueState 3 makes the clicked button carry out its stored mode.
	/// </summary>
	public void exitDialogue_Right(){
	   
	   ExitPage_ButtonClick.dialogueState = 3;
	}

}
