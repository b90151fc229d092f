/*
 * Ends a level with a yellow and a pink cup. Once sugarLeft reaches 0 with either cup's
 * TextCounter above 0, it fails, raising myflag and loading LevelFail after 2 seconds. While sugar
 * remains and both counters read 0, it loads LevelComplete after 1 second.
 */
using UnityEngine;
using System.Collections;

public class manager3 : MonoBehaviour {

	public GameObject yellowSugar;
	public GameObject pinkSugar;
	private bool flag;
	public static bool myflag;
	yellowcupScript cup;
	pinkcupScript cup1;
	
	// Use this for initialization
	void Start () {
	
	    cup = yellowSugar.GetComponentInChildren<yellowcupScript>(); 
		cup1 = pinkSugar.GetComponentInChildren<pinkcupScript>(); 
	}
	
	// Update is called once per frame
	void Update () {
	
	    if(Sugar_SpawnPint.sugarLeft == 0){
 	       if(cup.TextCounter > 0 || cup1.TextCounter > 0){		  
		    // Both outcomes set flag and block the pause button, so only the first outcome reached
		    // starts a coroutine.
		    if(!flag){
		      Paused_ButtonClick.holdpausedButton = true;
		      flag = true;
		      myflag = true;
		      StartCoroutine(fail());
		   }
		}
	   }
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
