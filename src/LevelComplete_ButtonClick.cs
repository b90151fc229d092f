/*
 * Drives the level complete dialogue's buttons and saves progress. A click while dialogueState is
 * 1 clears the four Yes_ isstopcounting flags, advances loadLevel.currentlevel through
 * checkAutoSave, stores the mode and sets 2. When the dialogue sets 3, Update loads the scene for
 * that mode.
 */
using UnityEngine;

public class LevelComplete_ButtonClick : MonoBehaviour {

  public static int dialogueState;	
  public enum myenum{home,replay,next}
  public myenum select_Button;	
  int mode;
  public int highestlevel;
	
	// Use this for initialization
	void Start () {
	
	  highestlevel = 1;
	  DrawLine.showlineCounter = 250;
	   
	}
	
	void OnMouseUp()
	{
	    if(dialogueState == 1){

		
		    Yes_Blue.isstopcounting = false;
		    Yes_Pink.isstopcounting = false;
		    Yes_White.isstopcounting = false;
		    Yes_Yellow.isstopcounting = false;
		  
		   dialogueState = 2;
		  checkAutoSave();
	      if(select_Button == myenum.home){
		   
		    mode = 1;
		  }
	      else if(select_Button == myenum.replay){
		  
		    mode = 2;
		  }
		    else if(select_Button == myenum.next){
		   
		    mode = 3;
		  }
		}	
	}
	
	// Update is called once per frame
	void Update () {
	
	    if(dialogueState == 3){
		string level = "playPage";
	      if(mode == 1){
		    Application.LoadLevel("HomePage"); 
		   }
		  else if(mode == 2){
		    // currentlevel was already raised on the click, so replay loads currentlevel-1 and
		    // steps it back. For example, finishing level 4 makes it 5, and replay then loads
		    // playPage4 and sets it back to 4.
		    Application.LoadLevel(level+(loadLevel.currentlevel-1));
			loadLevel.currentlevel--;
		  }
		  else if(mode == 3){
		    Application.LoadLevel(level+loadLevel.currentlevel);
		  }
		}
	   
	}
	
	/// <summary>
	/// The stored best level grows by at most one per call, and only when the new current level
	/// exceeds it. With nothing stored, getstate returns highestlevel, which Start sets to 1.
	/// </summary>
	public void checkAutoSave(){
	    
		loadLevel.currentlevel++;
		highestlevel = getstate();
	    if(loadLevel.currentlevel > highestlevel){
	       highestlevel++;
		   savestate();	
	   }
	}
	public void savestate(){
	   
	   PlayerPrefs.SetInt("xyz",highestlevel);
	}
	
	public int getstate(){
	  
	  return PlayerPrefs.GetInt("xyz",highestlevel);
	}
}
