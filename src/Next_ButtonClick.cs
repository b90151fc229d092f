/*
 * Makes this object a next button: it is visible and clickable while
 * levelNumber_Generator.clickCounter is 0 to 4, and its sprite and collider are turned off at 5.
 */
using UnityEngine;

public class Next_ButtonClick : MonoBehaviour {

  SpriteRenderer sprite;
  BoxCollider bx;
	// Use this for initialization
	void Start () {
	
	    
		sprite = this.GetComponent<SpriteRenderer>();
		bx = this.GetComponent<BoxCollider>();
	}
	
	// Update is called once per frame
	void Update () {
	
	   if(levelNumber_Generator.clickCounter == 0 || levelNumber_Generator.clickCounter == 1 ||  levelNumber_Generator.clickCounter == 2 || 
	   levelNumber_Generator.clickCounter == 3 ||  levelNumber_Generator.clickCounter == 4)
	   {
	     sprite.enabled = true;
		 bx.enabled = true;
	   }
	   else if(levelNumber_Generator.clickCounter == 5){
	   
	    sprite.enabled = false;
		bx.enabled = false;
	   }
	}
	
	void OnMouseUp(){
	
	    // Clicks are ignored while stopButtonClickTime is true; otherwise the click sets it, sets
	    // direction to 1 and advances clickCounter once.
	    if(!levelNumber_Generator.stopButtonClickTime){
	      levelNumber_Generator.stopButtonClickTime = true;
		  levelNumber_Generator.direction = 1;
		   levelNumber_Generator.clickCounter++;
		}
	
	}
}
