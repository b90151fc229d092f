/*
 * Turns any white, blue or pink sugar entering the trigger yellow by retagging it and swapping its
 * material.
 */
using UnityEngine;

public class Yellow_Filter : MonoBehaviour {

	public Material yellow_mat;

	void OnTriggerEnter(Collider other)
	{
		if(other.tag == "White_Sugar" || other.tag == "Blue_Sugar" || other.tag == "Pink_Sugar")
		{
			other.tag = "Yellow_Sugar";
			other.gameObject.GetComponent<MeshRenderer>().material = yellow_mat;
		}
	}

}
