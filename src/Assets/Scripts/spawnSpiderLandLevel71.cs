/*
 * Runs a three-wave enemy spawn sequence over six spawn points using spiders, rage spiders and
 * mini demons, then reports a win. Start reads the saved unlock progress and finds the tornado and
 * player objects. Update then ticks on a timer, but only while the tornado's collider is disabled.
 * Each tick runs one step of the enabled wave through the Instantiate helpers. Once its steps are
 * used up, a wave waits for four enemy tags to vanish before enabling the next. Clearing the last
 * wave may raise the saved progress and calls the player's win method.
 */
using UnityEngine;

[System.Serializable]
public class spawnSpiderLandLevel71 : MonoBehaviour
{
	/// <summary>
	/// Spawn points A to F. The helpers read their position and rotation, so every one must be
	/// assigned.
	/// </summary>
	public Transform spawnPositionA;
	public Transform spawnPositionB;
	public Transform spawnPositionC;
	
	public Transform spawnPositionD;

	public Transform spawnPositionE;
	public Transform spawnPositionF;
	
	
	
	/// <summary>
	/// Prefabs the helpers clone.
	/// </summary>
	public GameObject spider;
	public GameObject spiderRage;
	public GameObject demonMini;

	
	/// <summary>
	/// One counter per wave, each selecting a branch of that wave's ladder. A counter stops growing
	/// once its wave reaches the clear check.
	/// </summary>
	public int waveOne;
	public int waveTwo;
	public int waveThree;
	
	/// <summary>
	/// Used as booleans with 1 for on; wave one starts enabled.
	/// </summary>
	public int waveOneEnabled= 1;
	public int waveTwoEnabled ;
	public int waveThreeEnabled ;
	
	public int waveTwoDone;
	
	
	/// <summary>
	/// Start overrides this value with 0.5.
	/// </summary>
	public float spawnTime= .75f;
	public int reSpawnNextWave;
	private float tmpSpawnTime;
	private Transform player;
	
	
	private Transform tornadoLocation;
	
/// <summary>
/// Overwritten in Start from the saved preference.
/// </summary>
public	int checkUnlockLevelNumber;

	
	
void Start()
{


checkUnlockLevelNumber =PlayerPrefs.GetInt("UnlockLevelReach");
	// With the timer rising 0.25 per second, 0.5 means a spawn step roughly every two seconds of
	// game time.
	spawnTime =0.5f;	
	
	// Both Find calls must succeed, or reading transform on null throws.
	tornadoLocation=GameObject.Find("TornadoLocation").transform;
	
	
	player=GameObject.Find("Player").transform;
	
}

void Update()
{
	// Spawning and timer growth stop while the tornado's collider is enabled.
	if(tornadoLocation.collider.enabled == false)
	{
	//spawn wave one
	if ( tmpSpawnTime > spawnTime )
	{
		tmpSpawnTime =0;
		
		if(waveOneEnabled == 1)
		{
	
		// Wave one runs 10 ticks at A, C and E, a burst of two demons and two rage spiders, 10
		// ticks at B, D and F, then another four-enemy burst. That leaves waveOne at 22.
		if(waveOne < 10)
		{
			
			InstantiateSpiderA();
			InstantiateSpiderC();
			InstantiateSpiderE();
			
		
			
			
			waveOne ++;
		}
		
		
		else
		if(waveOne < 11)
		{
			
			InstantiateDemonMiniA();
			InstantiateDemonMiniB();
			
			InstantiateSpiderRageC();
			InstantiateSpiderRageE();
			waveOne ++;
		}
	
		else
		if(waveOne < 21)
		{
			InstantiateSpiderB();
			InstantiateSpiderD();
			InstantiateSpiderF();
			waveOne ++;
		}
		
		else
		if(waveOne < 22)
		{
			
		
			InstantiateSpiderRageB();
			InstantiateDemonMiniD();
			InstantiateDemonMiniF();		
			InstantiateSpiderRageA();
			
			waveOne ++;
		}
		
		
				
			
		
		
		
		else	
		if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0 &&
			
			GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0 &&	
			
			GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0 &&	
			
		GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0 )

		
		{
			
			// All four tag searches must come back empty, including the warrior tag even though no
			// warriors spawn here. The wave two block then runs in this same tick.
			waveOneEnabled=0;
			waveTwoEnabled=1;
		}
		
		
		}
		
		//wave 2...............................................' //wave 2...............................................'//wave 2...............................................'//wave 2...............................................'
		
		//wave 2...............................................'//wave 2...............................................'//wave 2...............................................'//wave 2...............................................'
		
		if(waveTwoEnabled == 1)
		{
	
		
		if(waveTwo < 10)
		{
			
			InstantiateSpiderB();
			InstantiateSpiderD();
			InstantiateSpiderF();
			
			waveTwo ++;
		}
		

		else
		if(waveTwo < 12)
		{
			InstantiateSpiderRageA();
			InstantiateSpiderRageB();
			InstantiateDemonMiniD();
			InstantiateDemonMiniF();
			
			waveTwo ++;
		}
			
		
		
		
		else
		if(waveTwo < 22)
		{
			// Counter values 12 to 21 give 10 ticks of spiders at A, C and E.
			InstantiateSpiderA();
			InstantiateSpiderC();
			InstantiateSpiderE();
			waveTwo ++;
		}
		
		
		
		else
		if(waveTwo < 23)
		{
			
			InstantiateDemonMiniA();
			InstantiateSpiderRageC();
			InstantiateSpiderRageE();	
			
			InstantiateDemonMiniB();
			InstantiateSpiderRageD();
				

			waveTwo ++;
		}
		
		
		else	
		if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0 &&
			
			GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0 &&	
			
			GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0 &&	

		GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0 )
		
	
		{
			
			waveTwoEnabled=0;
			// Wave three begins in this same tick.
			waveThreeEnabled=1;
		}
		
		
		}
		
		
		//wave 3...............................................' //wave 3...............................................'//wave 3...............................................'//wave 3...............................................'
		
		//wave 3...............................................' //wave 3...............................................'//wave 3...............................................'//wave 3...............................................'
		
		if(waveThreeEnabled == 1)
		{
	
		
		// Wave three runs 10 ticks at B, C and E, a six-enemy burst, and 10 ticks at A, D and F.
		// The final branch covers values 21 and 22, so its six-enemy burst spawns twice before
		// waveThree stops at 23.
		if(waveThree < 10)
		{
			
			InstantiateSpiderB();
			InstantiateSpiderC();
			InstantiateSpiderE();
			waveThree ++;
		}

		else
		if(waveThree < 11)
		{
			
			InstantiateDemonMiniB();
			InstantiateDemonMiniC();
			InstantiateSpiderRageE();
				
			InstantiateDemonMiniA();
			InstantiateSpiderRageD();
			InstantiateSpiderRageF();
				
			waveThree ++;
		}
		
		
		
		else
		if(waveThree < 21)
		{
			InstantiateSpiderA();
			InstantiateSpiderD();
			InstantiateSpiderF();
			waveThree ++;
		}
		
		else
		if(waveThree < 23)
		{
			InstantiateDemonMiniD();
			InstantiateDemonMiniF();
			InstantiateSpiderRageA();
		
			InstantiateDemonMiniE();
			InstantiateSpiderRageB();
			InstantiateSpiderRageC();
				
			waveThree ++;
		}
			
		
			
		
		
		else	
		if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0 &&
			
			GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0 &&	
			
			GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0 &&
		
		GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0 )

		{
			
			// Every wave is now disabled, so the win code below runs once.
			waveThreeEnabled=0;
			
				// The saved progress moves only from exactly 17 to 18. Any other stored value is
				// kept.
				if( checkUnlockLevelNumber == 17 )
				PlayerPrefs.SetInt("UnlockLevelReach",18);
	
			
			// Throws unless the Player object has a Game2_Player component.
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






public virtual void InstantiateDemonMiniA() 
{
 Instantiate(demonMini, spawnPositionA.position,spawnPositionA.rotation);
}

public virtual void InstantiateDemonMiniB() 
{
 Instantiate(demonMini, spawnPositionB.position,spawnPositionB.rotation);
}
public virtual void InstantiateDemonMiniC() 
{
 Instantiate(demonMini, spawnPositionC.position,spawnPositionC.rotation);
}

public virtual void InstantiateDemonMiniD() 
{
 Instantiate(demonMini, spawnPositionD.position,spawnPositionD.rotation);
}

public virtual void InstantiateDemonMiniE() 
{
 Instantiate(demonMini, spawnPositionE.position,spawnPositionE.rotation);
}

public virtual void InstantiateDemonMiniF() 
{
 Instantiate(demonMini, spawnPositionF.position,spawnPositionF.rotation);
}

}
