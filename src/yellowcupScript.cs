using UnityEngine;

public class yellowcupScript : MonoBehaviour {

	public int TextCounter;
	private TextMesh tm; 
	private MeshRenderer mr;
	
	void Start () 
	{
		tm = GetComponent<TextMesh>();
		mr = GetComponent<MeshRenderer>();
	}
	
	/// <summary>
	/// Every sugar grain that enters is destroyed. Only yellow ones count, and only while counting is
	/// not stopped.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// TextCounter below zero prevent
		if(other.tag == "Yellow_Sugar")
		{
			if(Yes_Yellow.isstopcounting==false)
			{
				// The count stops at 0. Each hit pops the text to 0.12, and Update eases it back
				// to 0.09.
				if(TextCounter>0)
				{
					tm.characterSize = 0.12f;
					TextCounter--;
				}
			}
			
			Destroy(other.gameObject);
		}
		else if(other.tag == "Blue_Sugar" || other.tag == "White_Sugar" || other.tag == "Pink_Sugar")
		{
			Destroy(other.gameObject);
		}
	}

	void Update()
	{
		tm.text = TextCounter.ToString();
		// editting to 0.09
		tm.characterSize = Mathf.Lerp(tm.characterSize,0.09f,5*Time.deltaTime); 
		
		// The text hides when the cup is full, or while a manager flag is up and grains are still
		// needed.
		if(TextCounter == 0)
		{
			mr.enabled = false;
		}
		else
		{
			if(TextCounter > 0
			   && (manager1.myflag 
			   || manager2.myflag 
			   || manager3.myflag 
			   || manager4.myflag 
			   || manager5.myflag 
			   || manager6.myflag  
			   || manager7.myflag 
			   || manager8.myflag))
			{
				mr.enabled = false;
			}
			else
			{
				mr.enabled = true;
			}
		}
	}
}
