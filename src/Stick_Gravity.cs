using UnityEngine;

public class Stick_Gravity : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Reapplied every frame, so a slow -2.5 fall overrides any other gravity setting.
		Physics.gravity = new Vector3(0,-2.5f,0);
	}

}
