using UnityEngine;

public class HomePage_SugarSpawn : MonoBehaviour {
    public GameObject sugar;
    int frameCounter;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    // Spawns once every seventh frame (frameCounter counts 1 to 7, then resets), so the rate
	    // follows the frame rate.
	    frameCounter++;
	    if(frameCounter > 6){
          Instantiate(sugar, this.transform.position, Quaternion.identity);
          frameCounter = 0;
         }
	}
}
