using UnityEngine;

public class Level31NoClick : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	

	/// <summary>
	/// Declining returns to level select and leaves the saved progress as it is.
	/// </summary>
	void OnMouseUp()
    {
		Application.LoadLevel("LevelPage");
    }
}
