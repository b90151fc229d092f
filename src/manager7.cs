/*
 * Ends a level with a yellow and a blue cup, held in cup and cup2. Running out of sugar while
 * either counter is above 0 raises myflag and loads LevelFail after 2 seconds. Both counters at 0
 * with sugar remaining loads LevelComplete after 1 second.
 */
using UnityEngine;
using System.Collections;

public class manager7 : MonoBehaviour {

  	public GameObject yellowSugar;
	public GameObject blueSugar;
	private bool flag;
	public static bool myflag;
	yellowcupScript cup;
	bluecupScript cup2;
	// Use this for initialization
	void Start () {
	
	    cup = yellowSugar.GetComponentInChildren<yellowcupScript>(); 
		cup2 = blueSugar.GetComponentInChildren<bluecupScript>(); 
	}
	
	// Update is called once per frame
	void Update () {
	
	    if(Sugar_SpawnPint.sugarLeft == 0){
 	       if(cup.TextCounter > 0 || cup2.TextCounter > 0){		  
		    if(!flag){
		      Paused_ButtonClick.holdpausedButton = true;
		      flag = true;
		       myflag = true;
		      StartCoroutine(fail());
		   }
		}
	   }
	   // For example, with sugarLeft 30 and both counters at 0 the level completes; with counters
	   // 0 and 2, neither branch runs until a value changes.
	   if(Sugar_SpawnPint.sugarLeft > 0 && cup.TextCounter == 0 && cup2.TextCounter == 0 && !flag)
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
