/*
 * Ends a four-cup level with one cup each of yellow, pink, blue and white, comparing their
 * TextCounter values with the shared sugarLeft. Running out of sugar with any cup above 0 blocks
 * the pause button, raises myflag and loads LevelFail after 2 seconds. All four at 0 while sugar
 * remains loads LevelComplete after 1 second.
 */
using UnityEngine;
using System.Collections;

public class manager8 : MonoBehaviour {

  	public GameObject yellowSugar;
	public GameObject pinkSugar;
	public GameObject blueSugar;
	public GameObject whiteSugar;
	private bool flag;
	public static bool myflag;
	yellowcupScript cup;
	pinkcupScript cup1;
	bluecupScript cup2;
	whitecupScript cup3;
	// Use this for initialization
	void Start () {
	
	    cup = yellowSugar.GetComponentInChildren<yellowcupScript>(); 
		cup1 = pinkSugar.GetComponentInChildren<pinkcupScript>(); 
		cup2 = blueSugar.GetComponentInChildren<bluecupScript>(); 
		cup3 = whiteSugar.GetComponentInChildren<whitecupScript>(); 
	}
	
	// Update is called once per frame
	void Update () {
	   if(Sugar_SpawnPint.sugarLeft == 0){
 	       if(cup.TextCounter > 0 || cup1.TextCounter > 0 || cup2.TextCounter > 0 || cup3.TextCounter > 0){		  
		    if(!flag){
		      Paused_ButtonClick.holdpausedButton = true;
		      flag = true;
		       myflag = true;
		      StartCoroutine(fail());
		   }
		}
	   }
	   // For example, sugarLeft 50 with counters 0, 0, 0 and 0 completes; a single counter at 1
	   // holds it back.
	   if(Sugar_SpawnPint.sugarLeft > 0 && cup.TextCounter == 0 && cup1.TextCounter == 0 && cup2.TextCounter == 0 && cup3.TextCounter == 0 && !flag)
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
