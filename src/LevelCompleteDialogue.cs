using UnityEngine;

public class LevelCompleteDialogue : MonoBehaviour {

  Animator anim;

	void Awake()
    {
        Application.targetFrameRate = 40;
    }
	// Use this for initialization
	void Start () {
	  
	  
	  anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	   if(LevelComplete_ButtonClick.dialogueState == 2)
	   {
	     
		 anim.speed = 1.0f; 
		 
	   }
	}

	/// <summary>
	/// Freezes the animation and sets dialogueState to 1 so the buttons accept a click. A click sets 2,
	/// and Update then resumes the animation.
	/// </summary>
	public void levelDialogueMiddle(){
	   
	   LevelComplete_ButtonClick.dialogueState = 1;  
	   anim.speed = 0.0f;  
	}
	
	/// <summary>
	/// dialogueState 3 makes the clicked button load its scene.
	/// </summary>
	public void levelDialogueRight(){
	   
	   LevelComplete_ButtonClick.dialogueState = 3;   
	}

}
