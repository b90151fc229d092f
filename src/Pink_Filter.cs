/*
 * Turns any white, blue or yellow sugar entering the trigger pink by retagging it and swapping its
 * material.
 */
using UnityEngine;

public class Pink_Filter : MonoBehaviour {

	public Material pink_mat;

	void OnTriggerEnter(Collider other)
	{
		if(other.tag == "White_Sugar" || other.tag == "Blue_Sugar" || other.tag == "Yellow_Sugar")
		{
			other.tag = "Pink_Sugar";
			other.gameObject.GetComponent<MeshRenderer>().material = pink_mat;
		}
	}

}
