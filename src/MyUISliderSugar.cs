using UnityEngine;

public class MyUISliderSugar : MonoBehaviour {

     UISlider uis;

	// Use this for initialization
	void Start () {
	    
		uis = this.GetComponent<UISlider>();
	    uis.value = 1.0f;
	    
	}
	
	// Update is called once per frame
	void Update () {
	
	   // Each divisor must match the supply a level starts with for the bar to begin full.
	   // Example: 200 left on a 400 level shows 0.5. Levels 1 to 30 are all listed; any higher
	   // level leaves the slider unchanged. The divisors are 300, 400, 500 and 600.
	   if(loadLevel.currentlevel == 1 || loadLevel.currentlevel == 2 || loadLevel.currentlevel == 3 || loadLevel.currentlevel == 6 || loadLevel.currentlevel == 10 || loadLevel.currentlevel == 16 || loadLevel.currentlevel == 17 || loadLevel.currentlevel == 26)
	     uis.value  = Sugar_SpawnPint.sugarLeft/300.0f;
	     else if(loadLevel.currentlevel == 4 || loadLevel.currentlevel == 5 || loadLevel.currentlevel == 7 || loadLevel.currentlevel == 8 || loadLevel.currentlevel == 11 || loadLevel.currentlevel == 14 || loadLevel.currentlevel == 18 || loadLevel.currentlevel == 22 || loadLevel.currentlevel == 23 ||
	     loadLevel.currentlevel == 24 || loadLevel.currentlevel == 25 || loadLevel.currentlevel == 27 || loadLevel.currentlevel == 28 || loadLevel.currentlevel == 30)
		 uis.value = Sugar_SpawnPint.sugarLeft/400.0f;
		 else if(loadLevel.currentlevel == 9 || loadLevel.currentlevel == 19 || loadLevel.currentlevel == 29)
		 uis.value = Sugar_SpawnPint.sugarLeft/500.0f;
		 else if(loadLevel.currentlevel == 12 || loadLevel.currentlevel == 13 || loadLevel.currentlevel == 15 || loadLevel.currentlevel == 20 || loadLevel.currentlevel == 21)
		 uis.value = Sugar_SpawnPint.sugarLeft/600.0f;

	}
}
