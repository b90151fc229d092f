/*
 * Shows the white cup's result from the whitecupScript on the Text child. Start hides the Yes and
 * No sprites and the Plane. In Update, a TextCounter of zero reveals Plane and Yes. With grains
 * still left, a raised manager flag instead reveals No and sets the static isstopcounting flag,
 * which the pause dialogue's buttons reset.
 */
using UnityEngine;

public class Yes_White : MonoBehaviour {

	private GameObject txt;
	private GameObject yes;
	private GameObject no;

	private GameObject plane;
	private whitecupScript wc;

	public static bool isstopcounting;

	void Start () 
	{		
		yes = gameObject.transform.FindChild("Yes").gameObject;
		yes.GetComponent<SpriteRenderer>().enabled = false;

		no = gameObject.transform.FindChild("No").gameObject;
		no.GetComponent<SpriteRenderer>().enabled  = false;

		plane = gameObject.transform.FindChild("Plane").gameObject;

		txt = gameObject.transform.FindChild("Text").gameObject;
		wc = txt.GetComponent<whitecupScript>();
		// Plane is hidden here, after the counter lookup, and appears only on success.
		plane.SetActive(false);
		
	}

	void Update()
	{
		if(wc.TextCounter == 0)
		{
			plane.SetActive(true);
			yes.GetComponent<SpriteRenderer>().enabled = true;
		}
		else if(wc.TextCounter > 0)
		{
			// Any of the nine manager flags marks failure and freezes white counting.
			if(manager1.myflag || manager2.myflag || manager3.myflag || manager4.myflag || manager5.myflag || manager6.myflag || manager7.myflag || manager8.myflag || manager9.myflag)
			{
				no.GetComponent<SpriteRenderer>().enabled = true;
				isstopcounting = true;
			}
		}
	}
}
