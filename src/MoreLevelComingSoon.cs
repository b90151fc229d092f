/*
 * Shows this mesh only when levelNumber_Generator.clickCounter is 5 and hides it for 0 to 4; any
 * other value leaves the renderer as it was.
 */
using UnityEngine;

public class MoreLevelComingSoon : MonoBehaviour {

   MeshRenderer mr;
	// Use this for initialization
	void Start () {
	
	    mr = GetComponent<MeshRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
	
	   if(levelNumber_Generator.clickCounter == 5)
	    mr.enabled = true;
	    else if((levelNumber_Generator.clickCounter == 0) || (levelNumber_Generator.clickCounter == 1) ||
	    (levelNumber_Generator.clickCounter == 2) || (levelNumber_Generator.clickCounter == 3) || (levelNumber_Generator.clickCounter == 4))
		mr.enabled = false;
	}
}
