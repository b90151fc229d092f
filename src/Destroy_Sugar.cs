/*
 * Destroys any object tagged White_Sugar, Blue_Sugar, Yellow_Sugar or Pink_Sugar as it leaves this
 * trigger; objects with other tags stay.
 */
using UnityEngine;

public class Destroy_Sugar : MonoBehaviour {

	 void OnTriggerExit (Collider other) {
		if(other.tag == "White_Sugar"){
		 Destroy(other.gameObject);
		}
		else if(other.tag == "Blue_Sugar"){
		 Destroy(other.gameObject);
		}
		else if(other.tag == "Yellow_Sugar"){
		 Destroy(other.gameObject);
		}
		else if(other.tag == "Pink_Sugar"){
		 Destroy(other.gameObject);
		}
		
    }
}
