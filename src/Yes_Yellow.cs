/*
 * Shows the yellow cup's result from the yellowcupScript on the Text child. Start hides Yes, No
 * and Plane. In Update, a TextCounter of zero reveals Plane and Yes. With grains still left, any
 * flag from manager1 to manager8 reveals No and sets the static isstopcounting flag, which the
 * pause dialogue's buttons clear again.
 */
using UnityEngine;

public class Yes_Yellow : MonoBehaviour {
	
	private GameObject txt;
	private GameObject yes;
	private GameObject no;
	private yellowcupScript yc;
	private GameObject plane;

	public static bool isstopcounting;

	void Start () 
	{		
		yes = gameObject.transform.FindChild("Yes").gameObject;
		yes.GetComponent<SpriteRenderer>().enabled = false;
		
		no = gameObject.transform.FindChild("No").gameObject;
		no.GetComponent<SpriteRenderer>().enabled  = false;

		txt = gameObject.transform.FindChild("Text").gameObject;
		yc = txt.GetComponent<yellowcupScript>();

		plane = gameObject.transform.FindChild("Plane").gameObject;
		plane.SetActive(false);	
	}
	
	void Update()
	{
		if(yc.TextCounter == 0)
		{
			plane.SetActive(true);
			yes.GetComponent<SpriteRenderer>().enabled = true;
		}
		else if(yc.TextCounter > 0)
		{
			if(manager1.myflag || manager2.myflag || manager3.myflag || manager4.myflag || manager5.myflag || manager6.myflag || manager7.myflag || manager8.myflag)
			{
				no.GetComponent<SpriteRenderer>().enabled = true;
				isstopcounting = true;
			}
		}
	}
}
