/*
 * Shows "Level:" followed by loadLevel.currentlevel on this TextMesh, refreshed every frame.
 */
using UnityEngine;

public class MainCameraLevelNumber : MonoBehaviour {
  TextMesh tm;
	// Use this for initialization
	void Start () {
	  tm = this.GetComponent<TextMesh>();  	
	}
	void Update () {
	  tm.text = "Level:" + loadLevel.currentlevel.ToString();	
	}
}
