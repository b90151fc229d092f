/*
 * Handles the level fail dialogue's buttons. Every click refills the line budget to 250. A click
 * while dialogueState is 1 also clears the Yes_ isstopcounting flags, stores the mode and sets 2.
 * At state 3, Update loads LevelPage, HomePage, or playPage plus the unchanged current level.
 */
using UnityEngine;

public class LevelFail_ButtonClick : MonoBehaviour {

  public static int dialogueState;	
  public enum myenum{level,home,play}
  public myenum select_Button;	
  int mode;
  	
	void OnMouseUp()
	{ DrawLine.showlineCounter = 250;
	    if(dialogueState == 1){
		    Yes_Blue.isstopcounting = false;
		    Yes_Pink.isstopcounting = false;
		    Yes_White.isstopcounting = false;
		    Yes_Yellow.isstopcounting = false;
		  
		   dialogueState = 2;
	      if(select_Button == myenum.level){
		   
		    mode = 1;
		  }
	      else if(select_Button == myenum.home){
		  
		    mode = 2;
		  }
		    else if(select_Button == myenum.play){
		   
		    mode = 3;
		  }
		}	
	}
	
	// Update is called once per frame
	void Update () {
	
	    if(dialogueState == 3){
	      if(mode == 1){
		    Application.LoadLevel("LevelPage"); 
		   }
		  else if(mode == 2){
		    Application.LoadLevel("HomePage");
		  }
		  else if(mode == 3){
		    Application.LoadLevel("playPage"+loadLevel.currentlevel);
		  }
		}
	   
	}
	
}
