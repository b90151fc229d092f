/*
 * Draws a stroke from the pointer while Touch.isdown is true, adding one LineRenderer vertex every
 * second frame and a thin box collider between successive points so that physics objects collide
 * with the stroke. The static showlineCounter is a shared ink budget of 250 points, and each new
 * vertex spends one; LevelComplete_ButtonClick and LevelFail_ButtonClick reset it to 250.
 */
using UnityEngine;
using System.Collections.Generic;

public class DrawLine : MonoBehaviour {
    LineRenderer line;
    public List<Vector3> pointsList;
    Vector3 mousePos;
    private Vector3 lastDotPosition;
    private bool lastPointExists;
	private int frameCounter;
	public Material mat;
	public static int showlineCounter = 250;


    // Use this for initialization
    void Awake () {
        line = gameObject.AddComponent<LineRenderer>();
        line.SetVertexCount(0);
        line.SetWidth(0.1f, 0.1f);
        line.useWorldSpace = true;

        pointsList = new List<Vector3>();
        lastPointExists = false;
    }

    void Start()
    {
        line.material = mat;
    }

    void Update()
    {

       
	
		if(Touch.isdown == true)
		{
			
			
		frameCounter++;
		// frameCounter is reset to 0 after each sample, so sampling runs on every second frame
		// while held.
		if(frameCounter > 1)
		{
			
        if (showlineCounter > 0)
        {
	        mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			
			// Setting a relative Z-Distance to the Camera's position so the created line allways is visible - no matter at which position the camera is.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// This puts the pointer ray on the z = 0 plane: a ray origin z of -10 and a direction
			// z of 1 give origin + 10 * direction, whose z is 0.
			Vector3 dotPosition = (ray.origin - ray.direction / ray.direction.z * ray.origin.z);
			if(dotPosition!=lastDotPosition){
            	MakeADot(dotPosition);
			}
            mousePos.z = 0;

            // A repeated position adds no vertex and spends no budget, although a collider may
            // still be made for it.
            if (!pointsList.Contains(mousePos))
            { 
                pointsList.Add(mousePos);
                line.SetVertexCount(pointsList.Count);
            
                line.SetPosition(pointsList.Count - 1, pointsList[pointsList.Count - 1]);

                showlineCounter--;
            }
        }

			frameCounter = 0;
		}
			
		}
    }

	    #region create Colliders
	    /// <summary>
	    /// The first call only records the point. Each later call spans a collider from the
	    /// previous point to the new one. For example, (0,0,0) to (2,0,0) gives a centre of (1,0,0)
	    /// and a length of 2 along the local z axis, which LookAt aligns with the segment.
	    /// </summary>
	    void MakeADot(Vector3 newDotPosition )
	    {
	        if (lastPointExists == true) // Create a line from the last node to the current node
	        {
	            GameObject newCol = new GameObject("collider");
	            BoxCollider boxCol = newCol.AddComponent<BoxCollider>();
                boxCol.material = (PhysicMaterial)Resources.Load("PhysicMaterials/nobounce");
	            newCol.transform.position = Vector3.Lerp(newDotPosition, lastDotPosition, 0.5f);

	           

	            /* Do a front facing face up approach */
	            newCol.transform.LookAt(newDotPosition);
	           

	            boxCol.size = new Vector3(0.1f, 0.1f, Vector3.Distance(newDotPosition, lastDotPosition));

	            // An object named "line" plus Controller.counter must exist in the scene, or Find
	            // returns null here.
	            newCol.transform.parent = GameObject.Find("line" + Controller.counter).transform;
	        }

	        lastDotPosition = newDotPosition;
	        lastPointExists = true;
	    }	
		
        #endregion
}
