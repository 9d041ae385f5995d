/*
 * Runs a timed enemy spawn sequence in three waves of spiders, rage spiders and warriors across
 * eight spawn points, then reports a win. Start caches the player, the tornado object and the
 * stored unlock progress. Update's timer grows only while the tornado's collider is disabled, and
 * each tick advances the counter of the enabled wave. The helper methods do the cloning. After a
 * wave's last step, the script polls four enemy tags every tick and enables the next wave once all
 * are gone. Clearing the third wave updates the saved progress and calls the player's win method.
 */
using UnityEngine;

[System.Serializable]
public class spawnSpiderLandLevel70 : MonoBehaviour
{
	/// <summary>
	/// Spawn points A to H. Every one is read by at least one helper that Update calls, so each
	/// must be assigned.
	/// </summary>
	public Transform spawnPositionA;
	public Transform spawnPositionB;
	public Transform spawnPositionC;
	
	public Transform spawnPositionD;

	public Transform spawnPositionE;
	public Transform spawnPositionF;
	public Transform spawnPositionG;
	public Transform spawnPositionH;
	
	
	
	/// <summary>
	/// Prefabs the helpers clone: plain spiders, rage spiders and warriors.
	/// </summary>
	public GameObject spider;
	public GameObject spiderRage;
	public GameObject warrior;
	
	
	/// <summary>
	/// Each counter selects a branch of its wave's ladder and grows once per spawning tick. After
	/// the last branch it stays fixed while the clear check runs.
	/// </summary>
	public int waveOne;
	public int waveTwo;
	public int waveThree;
	
	/// <summary>
	/// Integer flags used as booleans. Wave one starts at 1, and each wave's clear check sets the
	/// next wave's flag.
	/// </summary>
	public int waveOneEnabled= 1;
	public int waveTwoEnabled ;
	public int waveThreeEnabled ;
	
	public int waveTwoDone;
	
	
	/// <summary>
	/// Start overwrites this default with 0.5.
	/// </summary>
	public float spawnTime= .75f;
	public int reSpawnNextWave;
	private float tmpSpawnTime;
	private Transform player;
	private Transform tornadoLocation;
	
	/// <summary>
	/// Replaced in Start by the saved "UnlockLevelReach" value.
	/// </summary>
	public int checkUnlockLevelNumber;
	
	
void Start()
{
checkUnlockLevelNumber =PlayerPrefs.GetInt("UnlockLevelReach");

	// At 0.25 timer units per second of game time, a threshold of 0.5 means a tick about every two
	// seconds.
	spawnTime =0.5f;	
	// Start throws if either named object is missing or inactive, because GameObject.Find then
	// returns null.
	player=GameObject.Find("Player").transform;
	
	tornadoLocation=GameObject.Find("TornadoLocation").transform;
	
}

void Update()
{
	// An enabled tornado collider pauses both spawning and the timer.
	if(tornadoLocation.collider.enabled == false)
	{
	//spawn wave one
	if ( tmpSpawnTime > spawnTime )
	{
		// The timer is set to zero instead of having the threshold subtracted, so overshoot from a
		// long frame is dropped and ticks do not bunch up.
		tmpSpawnTime =0;
		
		if(waveOneEnabled == 1)
		{
	
		// Wave one runs 10 ticks of spiders at B, D and H (30 spiders), a burst of three rage
		// spiders plus a warrior at C, 10 ticks at A, E and G, then three warriors and two rage
		// spiders. That leaves waveOne at 22.
		if(waveOne < 10)
		{
			
			InstantiateSpiderB();
			InstantiateSpiderD();
			InstantiateSpiderH();
			
			waveOne ++;
		}
		
		
		else
		if(waveOne < 11)
		{
			
			InstantiateSpiderRageB();
			InstantiateSpiderRageD();
			InstantiateSpiderRageH();
			
			InstantiateWarriorC();
			waveOne ++;
		}
		
			
		
		
		else
		if(waveOne < 21)
		{
			InstantiateSpiderA();
			InstantiateSpiderE();
			InstantiateSpiderG();
			waveOne ++;
		}
		
		else
		if(waveOne < 22)
		{
			
		
			InstantiateWarriorA();
			InstantiateWarriorE();
			InstantiateWarriorG();
			
			InstantiateSpiderRageF();		
			InstantiateSpiderRageC();
				

			waveOne ++;
		}
		
				
			
		
		
		
		else	
		if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0 &&
			
			GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0 &&	
			
			GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0 &&	
			
		GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0 )

		
		{
			
			// Runs only when all four tag searches come back empty. The demon tag is searched even
			// though this script spawns no demons, so any such object in the scene also keeps the
			// wave open.
			waveOneEnabled=0;
			// The wave two block follows in the same Update call, so its first step spawns on this
			// same tick.
			waveTwoEnabled=1;
		}
		
		
		}
		
		//wave 2...............................................' //wave 2...............................................'//wave 2...............................................'//wave 2...............................................'
		
		//wave 2...............................................'//wave 2...............................................'//wave 2...............................................'//wave 2...............................................'
		
		if(waveTwoEnabled == 1)
		{
	
		
		// Wave two runs 10 ticks of four spiders at A, E, G and C (40 spiders), two rage spiders
		// with four warriors, 10 ticks at B, D, H and F, then four rage spiders with two warriors.
		// That leaves waveTwo at 22.
		if(waveTwo < 10)
		{
			
			InstantiateSpiderA();
			InstantiateSpiderE();
			InstantiateSpiderG();
			InstantiateSpiderC();
			waveTwo ++;
		}
		

		else
		if(waveTwo < 11)
		{
			InstantiateSpiderRageA();
			InstantiateSpiderRageE();
			
			InstantiateWarriorD();
			InstantiateWarriorH();
			InstantiateWarriorC();
			InstantiateWarriorG();
			waveTwo ++;
		}
			
		
		
		
		else
		if(waveTwo < 21)
		{
			InstantiateSpiderB();
			InstantiateSpiderD();
			InstantiateSpiderH();
			InstantiateSpiderF();
			
			
			waveTwo ++;
		}
		
		
		
		else
		if(waveTwo < 22)
		{
			
			InstantiateSpiderRageD();
			InstantiateWarriorB();
			InstantiateWarriorF();
			
			InstantiateSpiderRageG();		
			InstantiateSpiderRageC();
			InstantiateSpiderRageH();
				

			waveTwo ++;
		}
		
		
		else	
		if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0 &&
			
			GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0 &&	
			
			GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0 &&	

		GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0 )
		
	
		{
			
			waveTwoEnabled=0;
			// The wave three block below starts in this same tick.
			waveThreeEnabled=1;
		}
		
		
		}
		
		
		//wave 3...............................................' //wave 3...............................................'//wave 3...............................................'//wave 3...............................................'
		
		//wave 3...............................................' //wave 3...............................................'//wave 3...............................................'//wave 3...............................................'
		
		if(waveThreeEnabled == 1)
		{
	
		
		// Wave three runs 15 ticks at C, D, G and F (60 spiders), three warriors with three rage
		// spiders, and 10 ticks at A, E, B and H. It ends with four rage spiders and four
		// warriors, which leaves waveThree at 27.
		if(waveThree < 15)
		{
			
			InstantiateSpiderC();
			InstantiateSpiderD();
			InstantiateSpiderG();
			InstantiateSpiderF();
			waveThree ++;
		}

		else
		if(waveThree < 16)
		{
			
			InstantiateWarriorA();
			InstantiateWarriorC();
			InstantiateWarriorD();
				
			InstantiateSpiderRageF();		
			InstantiateSpiderRageG();
			InstantiateSpiderRageH();
				
			waveThree ++;
		}
		
		
		
		else
		if(waveThree < 26)
		{
			InstantiateSpiderA();
			InstantiateSpiderE();
			InstantiateSpiderB();
			InstantiateSpiderH();
			waveThree ++;
		}
		
		else
		if(waveThree < 27)
		{
			InstantiateSpiderRageA();
			InstantiateSpiderRageE();
			
			InstantiateWarriorB();
			InstantiateWarriorH();
			InstantiateWarriorF();
				
			InstantiateWarriorG();
			InstantiateSpiderRageC();
			InstantiateSpiderRageD();
				
			waveThree ++;
		}
			
		
			
		
		
		else	
		if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0 &&
			
			GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0 &&	
			
			GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0 &&
		
		GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0 )

		
		{
			
			// With every flag now 0, later ticks do nothing, so the progress update and the win
			// call happen once.
			waveThreeEnabled=0;
			
				// The saved progress is raised only when it is exactly 16. Other values stay
				// unchanged, so a later unlock is never overwritten.
				if( checkUnlockLevelNumber == 16 )
				PlayerPrefs.SetInt("UnlockLevelReach",17);
	
			// Throws if the Player object has no Game2_Player component.
			player.GetComponent<Game2_Player>().WinGameLevel(1);

		}
		
		
		}
		
	}
	else 
		tmpSpawnTime +=.25f * Time.deltaTime;
	}
}


/// <summary>
/// Every helper clones its prefab at one spawn point's position and rotation with Instantiate. The
/// groups differ only in which prefab they clone.
/// </summary>
public virtual void InstantiateSpiderA() 
{
 Instantiate(spider, spawnPositionA.position,spawnPositionA.rotation);
}

public virtual void InstantiateSpiderB() 
{
 Instantiate(spider, spawnPositionB.position,spawnPositionB.rotation);
}
public virtual void InstantiateSpiderC() 
{
 Instantiate(spider, spawnPositionC.position,spawnPositionC.rotation);
}

public virtual void InstantiateSpiderD() 
{
 Instantiate(spider, spawnPositionD.position,spawnPositionD.rotation);
}

public virtual void InstantiateSpiderE() 
{
 Instantiate(spider, spawnPositionE.position,spawnPositionE.rotation);
}

public virtual void InstantiateSpiderF() 
{
 Instantiate(spider, spawnPositionF.position,spawnPositionF.rotation);
}

public virtual void InstantiateSpiderG() 
{
 Instantiate(spider, spawnPositionG.position,spawnPositionG.rotation);
}



/// <summary>
/// Point H is the one point that is only in this spawner, and Update uses it for all three enemy
/// types.
/// </summary>
public virtual void InstantiateSpiderH() 
{
 Instantiate(spider, spawnPositionH.position,spawnPositionH.rotation);
}




public virtual void InstantiateSpiderRageA() 
{
 Instantiate(spiderRage, spawnPositionA.position,spawnPositionA.rotation);
}

public virtual void InstantiateSpiderRageB() 
{
 Instantiate(spiderRage, spawnPositionB.position,spawnPositionB.rotation);
}
public virtual void InstantiateSpiderRageC() 
{
 Instantiate(spiderRage, spawnPositionC.position,spawnPositionC.rotation);
}

public virtual void InstantiateSpiderRageD() 
{
 Instantiate(spiderRage, spawnPositionD.position,spawnPositionD.rotation);
}

public virtual void InstantiateSpiderRageE() 
{
 Instantiate(spiderRage, spawnPositionE.position,spawnPositionE.rotation);
}

public virtual void InstantiateSpiderRageF() 
{
 Instantiate(spiderRage, spawnPositionF.position,spawnPositionF.rotation);
}

public virtual void InstantiateSpiderRageG() 
{
 Instantiate(spiderRage, spawnPositionG.position,spawnPositionG.rotation);
}


public virtual void InstantiateSpiderRageH() 
{
 Instantiate(spiderRage, spawnPositionH.position,spawnPositionH.rotation);
}


public virtual void InstantiateWarriorA() 
{
 Instantiate(warrior, spawnPositionA.position,spawnPositionA.rotation);
}

public virtual void InstantiateWarriorB() 
{
 Instantiate(warrior, spawnPositionB.position,spawnPositionB.rotation);
}
public virtual void InstantiateWarriorC() 
{
 Instantiate(warrior, spawnPositionC.position,spawnPositionC.rotation);
}

public virtual void InstantiateWarriorD() 
{
 Instantiate(warrior, spawnPositionD.position,spawnPositionD.rotation);
}

public virtual void InstantiateWarriorE() 
{
 Instantiate(warrior, spawnPositionE.position,spawnPositionE.rotation);
}

public virtual void InstantiateWarriorF() 
{
 Instantiate(warrior, spawnPositionF.position,spawnPositionF.rotation);
}

public virtual void InstantiateWarriorG() 
{
 Instantiate(warrior, spawnPositionG.position,spawnPositionG.rotation);
}


public virtual void InstantiateWarriorH() 
{
 Instantiate(warrior, spawnPositionH.position,spawnPositionH.rotation);
}


}
