using UnityEngine;

public class Level31YesClick : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	

	void OnMouseUp()
    {
		// Overwrites the highest unlocked level, stored under "xyz", with 1.
		PlayerPrefs.SetInt("xyz",1);
		Application.LoadLevel("HomePage");
    }
}
