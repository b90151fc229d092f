/*
 * Ends a level with four white cups from sugarLeft and each cup's TextCounter. An empty supply
 * with any cup above 0 blocks the pause button, raises myflag and loads LevelFail after 2 seconds.
 * All four counters at 0 with sugar remaining loads LevelComplete after 1 second. flag keeps
 * either outcome from starting twice.
 */
using UnityEngine;
using System.Collections;

public class manager9 : MonoBehaviour {

  	public GameObject whiteSugar;
	public GameObject whiteSugar1;
	public GameObject whiteSugar2;
	public GameObject whiteSugar3;
	private bool flag;
	
	private whitecupScript cup; 
	private whitecupScript cup1; 
	private whitecupScript cup2; 
	private whitecupScript cup3; 
    public static bool myflag;
	// Use this for initialization
	void Start () {
	
	    cup = whiteSugar.GetComponentInChildren<whitecupScript>(); 
		cup1 = whiteSugar1.GetComponentInChildren<whitecupScript>(); 
		cup2 = whiteSugar2.GetComponentInChildren<whitecupScript>(); 
		cup3 = whiteSugar3.GetComponentInChildren<whitecupScript>(); 
		
		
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
	   // For example, sugarLeft 0 with counters 0, 0, 0 and 0 matches neither branch, so nothing
	   // starts.
	   if(Sugar_SpawnPint.sugarLeft > 0 && cup.TextCounter == 0 && cup1.TextCounter == 0 && cup2.TextCounter == 0 && cup3.TextCounter == 0 && !flag)
		    {
		   
		     Paused_ButtonClick.holdpausedButton = true;
		     flag = true;
		    StartCoroutine(complete());
		   }
	}
	
	/// <summary>
	/// Waits 2 seconds before loading LevelFail, then clears flag and myflag.
	/// </summary>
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
