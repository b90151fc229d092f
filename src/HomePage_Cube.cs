/*
 * Destroys any White_Sugar object that enters this trigger.
 */
using UnityEngine;

public class HomePage_Cube : MonoBehaviour {

	 void OnTriggerEnter (Collider other) {
		if(other.tag == "White_Sugar"){
		 Destroy(other.gameObject);
		}
    }
}
