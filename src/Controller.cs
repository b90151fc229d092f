using UnityEngine;

/// <summary>
/// Starts a stroke on each new press of the drawing area: a copy of the line prefab named "line"
/// plus counter, under the object tagged "myline". DrawLine parents its colliders to it.
/// </summary>
public class Controller : MonoBehaviour {

	public static int counter;
	public GameObject linePrefab;
	private DrawLine stroke;
	private bool wasdown;

	void Update () {
		if(Touch.isdown && !wasdown)
		{
			counter++;
			GameObject line = Instantiate(linePrefab) as GameObject;
			line.name = "line" + counter;
			line.transform.parent = GameObject.FindGameObjectWithTag("myline").transform;
			stroke = line.GetComponent<DrawLine>();
		}
		else if(!Touch.isdown && wasdown)
		{
			// The press ended: this stroke takes no more points, so the next one is a line of its own.
			stroke.enabled = false;
		}
		wasdown = Touch.isdown;
	}
}
