/*
 * Sets x to half the orthographic main camera's visible width minus 0.2, keeping y and z; for
 * example, size 5 at 16:9 gives x ≈ 8.69.
 */
using UnityEngine;

public class LevelTextRight : MonoBehaviour {

	// Use this for initialization
	void Start () {
		float camHeight = Camera.main.orthographicSize * 2;
		float camWidth = camHeight / Screen.height * Screen.width;
	   this.transform.position = new Vector3(camWidth/2 - 0.2f, this.transform.position.y, this.transform.position.z);
	}
}
