using UnityEngine;

public class Previous_ButtonClick : MonoBehaviour {

	private SpriteRenderer sprite;
	private BoxCollider bx;

	void Start () {
		// sprite renderer
		sprite = GetComponent<SpriteRenderer>();
		// box collider
		bx = GetComponent<BoxCollider>();
	}

	void Update()
	{
		// Hidden and unclickable on the first page. Values 1 to 5 show it, and any other value
		// leaves its state unchanged.
		if(levelNumber_Generator.clickCounter == 0)
		{
			// this button if off
			sprite.enabled = false;
			bx.enabled = false;
		}
		else if(levelNumber_Generator.clickCounter == 1
		        || levelNumber_Generator.clickCounter == 2
		        || levelNumber_Generator.clickCounter == 3
		        || levelNumber_Generator.clickCounter == 4
		        || levelNumber_Generator.clickCounter == 5)
		{
			// this button is on
			sprite.enabled = true;
			bx.enabled = true;
		}
	}

	void OnMouseUp()
	{
		// Further clicks are ignored while stopButtonClickTime stays true.
		if(levelNumber_Generator.stopButtonClickTime == false)
		{
			// contorls button click time per check, 
			// for rapid click do not accpeted
			levelNumber_Generator.stopButtonClickTime = true;
			
			// move left
			levelNumber_Generator.direction = 2;
			
			// click counter decreased
			levelNumber_Generator.clickCounter --;
		}
	}
}
