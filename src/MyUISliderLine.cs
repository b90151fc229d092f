using UnityEngine;

public class MyUISliderLine : MonoBehaviour {

     UISlider uis;

	// Use this for initialization
	void Start () {
	    
		uis = this.GetComponent<UISlider>();
	    uis.value = 1.0f;
	    
	}
	
	// Update is called once per frame
	void Update () {
	
	   
         // 250 matches the ink reset value, so 125 left shows 0.5.
         uis.value  = DrawLine.showlineCounter/250.0f;   

	}
}
