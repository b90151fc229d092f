/*
 * Handles the exit dialogue's buttons. While dialogueState is 1, which ExitPageDialogueStop sets,
 * a yes or no click stores its mode and sets 2 so the animation resumes. Once the dialogue sets 3,
 * Update quits for yes or loads HomePage for no. rateIt opens the URL from
 * CID_PID_DefaultData.rateIt() and leaves the state at 1.
 */
using UnityEngine;

public class ExitPage_ButtonClick : MonoBehaviour {

  public static int dialogueState;
  public enum myenum{yes,no,rateIt}
  public myenum select_Button;
  int mode;	

   void OnMouseUp()
   {
     if(dialogueState == 1){
	   
	    if(select_Button == myenum.yes){
		   
		    dialogueState = 2;
			mode = 1;
		}
	    else if(select_Button == myenum.no){
		   
		    dialogueState = 2;
			mode = 2;
		}
		else if(select_Button == myenum.rateIt){
            
			Application.OpenURL(CID_PID_DefaultData.rateIt());   
		}
		
      }
   }

	// Update is called once per frame
	void Update () {
		
		if(dialogueState == 3){
		 
		  if(mode == 1)
		  Application.Quit();
		  else if(mode == 2)
		 Application.LoadLevel("HomePage");     
		} 
	}

}
