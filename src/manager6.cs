/*
 * Ends a one-cup level from the yellow cup's TextCounter and sugarLeft. An empty supply with the
 * cup above 0 raises myflag and loads LevelFail after 2 seconds. Supply left with the cup at 0
 * loads LevelComplete after 1 second. Both outcomes block the pause button first.
 */
using UnityEngine;
using System.Collections;

public class manager6 : MonoBehaviour {

  	public GameObject yellowSugar;
	private bool flag;
	public static bool myflag;
	yellowcupScript cup;
	// Use this for initialization
	void Start () {
	
	    cup = yellowSugar.GetComponentInChildren<yellowcupScript>(); 
	}
	
	// Update is called once per frame
	void Update () {
	
	    if(Sugar_SpawnPint.sugarLeft == 0 && cup.TextCounter > 0){
		   
		   // flag lets the fail coroutine start only once.
		   if(!flag){
		      Paused_ButtonClick.holdpausedButton = true;
		      flag = true;
		      myflag = true;
		      StartCoroutine(fail());
		   }
		}
		
	    if(Sugar_SpawnPint.sugarLeft > 0 && cup.TextCounter == 0 && !flag)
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
