/*
 * Ends a one-cup level by comparing the shared Sugar_SpawnPint.sugarLeft with the white cup's
 * TextCounter. With no sugar left and the cup unfilled, it blocks the pause button, raises myflag
 * and loads LevelFail after 2 seconds. With sugar left and the cup at 0, it loads LevelComplete
 * after 1 second.
 */
using UnityEngine;
using System.Collections;

public class manager1 : MonoBehaviour {

  	public GameObject whiteSugar;
	private bool flag;
	private whitecupScript cup;
	public static bool myflag;

	// Use this for initialization
	void Start () {
	
	    cup = whiteSugar.GetComponentInChildren<whitecupScript>(); 
	}
	
	// Update is called once per frame
	void Update () {
	    
		// flag keeps either coroutine from starting again on later frames.
		if(Sugar_SpawnPint.sugarLeft == 0 && cup.TextCounter > 0 && !flag){
		   
		   Paused_ButtonClick.holdpausedButton = true;
		   flag = true;
		   myflag = true;
		   StartCoroutine(fail());
		}
		
		if(Sugar_SpawnPint.sugarLeft > 0 && cup.TextCounter == 0 && !flag){
		   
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
