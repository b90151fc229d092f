/*
 * Ends a level with a white and a blue cup. An empty supply with either cup's TextCounter above 0
 * blocks the pause button, raises myflag and loads LevelFail after 2 seconds. Supply left with
 * both counters at 0 loads LevelComplete after 1 second.
 */
using UnityEngine;
using System.Collections;

public class manager5 : MonoBehaviour {

  	public GameObject whiteSugar;
	public GameObject blueSugar;
	private bool flag;
	public static bool myflag;
	whitecupScript cup;
	bluecupScript cup1;
	// Use this for initialization
	void Start () {
	
	    cup = whiteSugar.GetComponentInChildren<whitecupScript>(); 
		cup1 = blueSugar.GetComponentInChildren<bluecupScript>(); 
	}
	
	// Update is called once per frame
	void Update () {
	
	    if(Sugar_SpawnPint.sugarLeft == 0){
 	       if(cup.TextCounter > 0 || cup1.TextCounter > 0){		  
		    if(!flag){
		      Paused_ButtonClick.holdpausedButton = true;
		      flag = true;
		       myflag = true;
		      StartCoroutine(fail());
		   }
		}
	   }
	   // This test runs after the fail test in the same frame, so a flag set there stops this
	   // branch from also starting complete.
	   if(Sugar_SpawnPint.sugarLeft > 0 && cup.TextCounter == 0 && cup1.TextCounter == 0 && !flag)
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
