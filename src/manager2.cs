/*
 * Decides the end of a level with two white cups from sugarLeft and both cups' TextCounter values.
 * Failure blocks the pause button, raises myflag and loads LevelFail after 2 seconds. Success
 * blocks the pause button and loads LevelComplete after 1 second. flag keeps each outcome from
 * starting twice.
 */
using UnityEngine;
using System.Collections;

public class manager2 : MonoBehaviour {

  	public GameObject whiteSugar;
	public GameObject whiteSugar1;
	private bool flag;
	
	private whitecupScript cup; 
	private whitecupScript cup1; 
	public static bool myflag;
	
	// Use this for initialization
	void Start () {
	
	    cup = whiteSugar.GetComponentInChildren<whitecupScript>(); 
		cup1 = whiteSugar1.GetComponentInChildren<whitecupScript>(); 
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
	   // Success needs both counters at 0 while sugar remains; if both are at 0 and sugarLeft is
	   // also 0, neither coroutine starts.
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
