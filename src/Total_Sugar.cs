using UnityEngine;

public class Total_Sugar : MonoBehaviour {

	private TextMesh tm;

	void Start () {
		tm = GetComponent<TextMesh>();
	}

	/// <summary>
	/// Shows the grains still to pour, not the grains caught in cups.
	/// </summary>
	void Update()
	{
		// the number of remained sugar
		tm.text = Sugar_SpawnPint.sugarLeft.ToString();	
	}
}
