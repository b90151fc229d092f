using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Lays out the level buttons of page clickCounter, six a page, and slides a new page in after
/// Next or Previous.
/// </summary>
public class levelNumber_Generator : MonoBehaviour {

	/// <summary>
	/// The page shown, 0 to 5. Pages 0 to 4 hold levels 1 to 30; page 5 holds none.
	/// </summary>
	public static int clickCounter;
	/// <summary>
	/// Set by Next and Previous on a click; cleared once the new page is in place.
	/// </summary>
	public static bool stopButtonClickTime;
	/// <summary>
	/// 1 after Next, so the page comes in from the right; 2 after Previous, from the left.
	/// </summary>
	public static int direction;
	public GameObject levelButton;
	public float spacing = 1.5f;
	public float slideSpeed = 20f;

	private List<GameObject> buttons = new List<GameObject>();
	private int page;
	private float offset;

	void Start () {
		// The page the player left shows at once, and clicks are taken.
		stopButtonClickTime = false;
		showPage(0);
	}

	void Update () {
		if(page != clickCounter)
		{
			// The new page starts ten units away on the side that direction names.
			showPage(direction == 1 ? 10f : -10f);
		}
		if(stopButtonClickTime)
		{
			float step = slideSpeed * Time.deltaTime;
			if(offset > step)
				offset -= step;
			else if(offset < -step)
				offset += step;
			else
				offset = 0;
			place();
			// clicks are taken again once the page is in place
			if(offset == 0)
				stopButtonClickTime = false;
		}
	}

	void showPage(float from)
	{
		foreach(GameObject b in buttons)
			Destroy(b);
		buttons.Clear();
		page = clickCounter;
		offset = from;
		if(page < 5)
		{
			for(int i = 0; i < 6; i++)
			{
				int level = page * 6 + i + 1;
				GameObject b = Instantiate(levelButton) as GameObject;
				b.name = "level" + level;
				b.GetComponent<loadLevel>().level = level;
				b.GetComponentInChildren<TextMesh>().text = level.ToString();
				buttons.Add(b);
			}
		}
		place();
	}

	// two rows of three around this object, shifted by the slide's offset
	void place()
	{
		for(int i = 0; i < buttons.Count; i++)
		{
			buttons[i].transform.position = transform.position + new Vector3((i % 3 - 1) * spacing + offset, (i < 3 ? spacing : -spacing) / 2, 0);
		}
	}
}
