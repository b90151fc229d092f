/*
 * Ends a three-cup level (yellow, pink and blue) using the shared sugarLeft and each cup's
 * TextCounter. Running out of sugar with any cup unfilled raises myflag and loads LevelFail after
 * 2 seconds. All cups at 0 while sugar remains loads LevelComplete after 1 second. Each outcome
 * first sets flag and Paused_ButtonClick.holdpausedButton.
 */
using UnityEngine;
using System.Collections;

public class manager4 : MonoBehaviour {

  	public GameObject yellowSugar;
	public GameObject pinkSugar;
	public GameObject blueSugar;
	private bool flag;
	public static bool myflag;
	yellowcupScript cup;
	pinkcupScript cup1;
	bluecupScript cup2;
	// Use this for initialization
	void Start () {
	
	    cup = yellowSugar.GetComponentInChildren<yellowcupScript>(); 
		cup1 = pinkSugar.GetComponentInChildren<pinkcupScript>(); 
		cup2 = blueSugar.GetComponentInChildren<bluecupScript>(); 
	}
	
	// Update is called once per frame
	void Update () {
	   if(Sugar_SpawnPint.sugarLeft == 0){
 	       // For example, sugarLeft 0 with counters 0, 3 and 0 fails, since one cup above 0 is
 	       // enough.
 	       if(cup.TextCounter > 0 || cup1.TextCounter > 0 || cup2.TextCounter > 0){		  
		    if(!flag){
		      Paused_ButtonClick.holdpausedButton = true;
		      flag = true;
		       myflag = true;
		      StartCoroutine(fail());
		   }
		}
	   }
	   if(Sugar_SpawnPint.sugarLeft > 0 && cup.TextCounter == 0 && cup1.TextCounter == 0 && cup2.TextCounter == 0 && !flag)
		    {
		   
		     Paused_ButtonClick.holdpausedButton = true;
		     flag = true;
		    StartCoroutine(complete());
		   }
	}
	
	IEnumerator fail() {
		yield return new WaitForSeconds(2);
	  	Application.LoadLevel("LevelFail");	
		flag = false;
		myflag = false;
	}
	
	IEnumerator complete() {
		yield return new WaitForSeconds(1);
	  	Application.LoadLevel("LevelComplete");
		flag = false;
	}
}
