/*
 * Moves any sugar grain that enters the trigger to the target's x and y, forcing its z to 0.
 */
using UnityEngine;

public class Teleport : MonoBehaviour {
	
	public Transform target;
	
	void OnTriggerEnter(Collider other)
	{
		// teleport sugars
		if(other.tag == "White_Sugar" || other.tag == "Blue_Sugar" || other.tag == "Pink_Sugar" || other.tag == "Yellow_Sugar")
		{
			other.gameObject.transform.position = new Vector3(target.transform.position.x,target.transform.position.y,0);
		}
	}
}
