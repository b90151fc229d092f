/*
 * Emits sugar grains at this point while the game is unpaused, one at a time, until the level's
 * allotted count runs out. Start picks that count from loadLevel.currentlevel. FixedUpdate starts
 * one spawn coroutine at a time, guarded by isspawning. Each coroutine waits, places a grain under
 * SugarParent and decrements the shared static sugarLeft, which other scripts read.
 */
using UnityEngine;
using System.Collections;

public class Sugar_SpawnPint : MonoBehaviour {
	
	public GameObject sugar;
	private bool isspawning;

	/// <summary>
	/// Static and shared across scenes, so a level found in none of Start's lists keeps whatever
	/// value sugarLeft already held.
	/// </summary>
	public static int sugarLeft;
	void Start()
	{
		// levels with 300 sugars
		if(loadLevel.currentlevel == 1 
		   || loadLevel.currentlevel == 2 
		   || loadLevel.currentlevel == 3
		   || loadLevel.currentlevel == 6
		   || loadLevel.currentlevel == 10
		   || loadLevel.currentlevel == 16
		   || loadLevel.currentlevel == 17
		   || loadLevel.currentlevel == 26
		   || loadLevel.currentlevel == 44
		   || loadLevel.currentlevel == 45
		   || loadLevel.currentlevel == 47
		   || loadLevel.currentlevel == 48
		   || loadLevel.currentlevel == 49
		   || loadLevel.currentlevel == 51
		   || loadLevel.currentlevel == 52
		   || loadLevel.currentlevel == 54
		   || loadLevel.currentlevel == 55
		   || loadLevel.currentlevel == 57
		   || loadLevel.currentlevel == 58
		   || loadLevel.currentlevel == 59
		   || loadLevel.currentlevel == 60
		   || loadLevel.currentlevel == 61
		   || loadLevel.currentlevel == 68
		   || loadLevel.currentlevel == 69
		   || loadLevel.currentlevel == 70
		   || loadLevel.currentlevel == 74)
		{
			sugarLeft = 300;
		}
		// levels with 400 sugars
		else if(loadLevel.currentlevel == 4 
		   || loadLevel.currentlevel == 5
		   || loadLevel.currentlevel == 7
		   || loadLevel.currentlevel == 8
		   || loadLevel.currentlevel == 11
		   || loadLevel.currentlevel == 14
		   || loadLevel.currentlevel == 18
		   || loadLevel.currentlevel == 22
		   || loadLevel.currentlevel == 23
		   || loadLevel.currentlevel == 24
		   || loadLevel.currentlevel == 25
		   || loadLevel.currentlevel == 27
		   || loadLevel.currentlevel == 28
		   || loadLevel.currentlevel == 30
		   || loadLevel.currentlevel == 31
		   || loadLevel.currentlevel == 32
		   || loadLevel.currentlevel == 33
		   || loadLevel.currentlevel == 35
		   || loadLevel.currentlevel == 36
		   || loadLevel.currentlevel == 38
		   || loadLevel.currentlevel == 39
		   || loadLevel.currentlevel == 40
		   || loadLevel.currentlevel == 46
		   || loadLevel.currentlevel == 62
		   || loadLevel.currentlevel == 63
		   || loadLevel.currentlevel == 64
		   || loadLevel.currentlevel == 66
		   || loadLevel.currentlevel == 67
		   || loadLevel.currentlevel == 72
		   || loadLevel.currentlevel == 73
		   || loadLevel.currentlevel == 75)
		{
			sugarLeft = 400;
		}
		// levels with 500 sugars
		else if(loadLevel.currentlevel == 9 
		   || loadLevel.currentlevel == 19
		   || loadLevel.currentlevel == 29
		   || loadLevel.currentlevel == 34
		   || loadLevel.currentlevel == 41
		   || loadLevel.currentlevel == 43
		   || loadLevel.currentlevel == 53
		   || loadLevel.currentlevel == 56
		   || loadLevel.currentlevel == 65
		   || loadLevel.currentlevel == 71)
		{
			sugarLeft = 500;
		}
		// levels with 600 sugars
		else if(loadLevel.currentlevel == 12 
		   || loadLevel.currentlevel == 13
		   || loadLevel.currentlevel == 15
		   || loadLevel.currentlevel == 20
		   || loadLevel.currentlevel == 21
		   || loadLevel.currentlevel == 37
		   || loadLevel.currentlevel == 42)
		{
			sugarLeft = 600;
		}
		// level 50 only: 90 sugars
		else if (loadLevel.currentlevel == 50) 
		{
			sugarLeft = 90;
		}

	}
	
	void FixedUpdate()
	{
		if(!Paused_ButtonClick.isgamePaused)
		{
			// Pausing only stops new coroutines from starting; one that is already waiting still
			// spawns its grain after the delay.
			if(sugarLeft>0)
			{
				// isspawning keeps only one coroutine pending, so grains come at most once every 0.1 s,
				// whatever the fixed timestep.
				if(!isspawning)
				{
					// for spawning sugar every 0.1 seconds
					isspawning=true;
					StartCoroutine(spawnSugar());
				}
			}
		}
	}

	IEnumerator spawnSugar()
	{
		yield return new WaitForSeconds(0.1f);

		// random spawning sugar
		Vector3 pos = new Vector3(Random.Range(transform.position.x-0.2f,transform.position.x)+0.2f, 
		                          transform.position.y, 
		                          transform.position.z);		
		// The x position is Random.Range(x-0.2, x)+0.2, a point in [x, x+0.2]: with x = 1 the
		// grain lands between 1.0 and 1.2, at the spawner's y and z. The tilt is a random angle
		// within ±20 degrees around z.
		Quaternion rot = Quaternion.Euler(0,0,Random.Range(-20f,20f));

		// After spawning, the grain is parented under the object named SugarParent, which is
		// looked up by name on every spawn.
		GameObject grain = Instantiate(sugar,pos,rot) as GameObject;
		
		// sugar parent
		grain.transform.parent = GameObject.Find("SugarParent").transform;
		
		// Decremented once per grain, so FixedUpdate stops starting coroutines once the count
		// reaches 0.
		sugarLeft--;
		
		// Cleared last, after the grain exists, so FixedUpdate cannot start a second coroutine
		// while this one is still spawning.
		isspawning=false;
	}
}
