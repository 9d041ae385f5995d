/*
 * Spawns three waves of enemies in a row from six spawn points once the TornadoLocation collider
 * is disabled, then saves level unlock progress and reports the win to the player. Update drives
 * everything. A shared tick timer gates each step, and on each tick the active wave either spawns
 * a batch through the Instantiate helpers or, after its last batch, waits until no objects carry
 * any of the four checked enemy tags before enabling the next wave. The wave counters and enable
 * flags carry progress from tick to tick. Start must run first to resolve the TornadoLocation and
 * Player objects that Update uses.
 */
using UnityEngine;

[System.Serializable]
public class spawnSpiderLandLevel75 : MonoBehaviour
{
	public Transform spawnPositionA;
	public Transform spawnPositionB;
	public Transform spawnPositionC;
	public Transform spawnPositionD;
	public Transform spawnPositionE;
	public Transform spawnPositionF;
	public GameObject spider;
	public GameObject spiderRage;
	public GameObject warrior;
	public GameObject demonMini;
	
	/// <summary>
	/// Number of ticks already spent in each wave; the counter's value picks which batch the next
	/// tick spawns.
	/// </summary>
	public int waveOne;
	public int waveTwo;
	public int waveThree;
	
	/// <summary>
	/// A value of 1 marks the active wave. Only wave one starts enabled, and each wave hands over
	/// to the next by clearing its own flag and setting the next one.
	/// </summary>
	public int waveOneEnabled=1;
	public int waveTwoEnabled;
	public int waveThreeEnabled;
	
	public int waveTwoDone;
		
	/// <summary>
	/// The Inspector value here is replaced by 0.5 in Start.
	/// </summary>
	public float spawnTime=0.75f;
	public int reSpawnNextWave;
	
	/// <summary>
	/// Gains a quarter of each frame's delta time until it passes spawnTime; with spawnTime 0.5, a
	/// tick comes about every two seconds of scaled time.
	/// </summary>
	private float tmpSpawnTime;
	private Transform player;
	private Transform tornadoLocation;
	
	/// <summary>
	/// Unlock progress read from PlayerPrefs in Start; it is compared with 21 when the level is
	/// won.
	/// </summary>
	public int checkUnlockLevelNumber;
			
    void  Start ()
	{
		checkUnlockLevelNumber = PlayerPrefs.GetInt("UnlockLevelReach");
		spawnTime=0.5f;
		// Both objects must exist in the scene, because GameObject.Find returns null when nothing
		// matches and reading .transform from null throws.
		tornadoLocation = GameObject.Find("TornadoLocation").transform;
		player = GameObject.Find("Player").transform;
    }
	
	void  Update (){
		
		// Spawning and the timer stay paused while the tornado's collider is enabled.
		if(!tornadoLocation.collider.enabled)
		{
		    if (tmpSpawnTime > spawnTime)
		    {
			    // Resetting to zero drops any overshoot, so ticks are spaced at least spawnTime /
			    // 0.25 seconds apart.
			    tmpSpawnTime=0;
			
			if(waveOneEnabled==1)
			{
				// Wave one schedule: counter 0-14 spawns spiders at A, C and E each tick; 15
				// spawns one mixed batch of six; 16-30 spawns spiders at B, D and F; 31 spawns
				// another mixed batch. From 32 on, each tick only checks for survivors.
				if(waveOne<15)
				{				
				InstantiateSpiderA();
				InstantiateSpiderC();
				InstantiateSpiderE();
				waveOne++;
				}
				else if(waveOne<16)
				{
				InstantiateSpiderRageA();
				InstantiateDemonMiniB();
				InstantiateSpiderRageC();
				InstantiateWarriorD();
				InstantiateDemonMiniE();
				InstantiateWarriorF();
				waveOne++;
				}
				else if(waveOne<31)
				{
				InstantiateSpiderB();
				InstantiateSpiderD();
				InstantiateSpiderF();
				waveOne++;
				}
				else if(waveOne<32)
				{
				InstantiateDemonMiniA();
				InstantiateWarriorB();
				InstantiateWarriorC();
				InstantiateDemonMiniD();
				InstantiateSpiderRageE();
				InstantiateDemonMiniF();
				waveOne++;
				}
				else if((GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0)&&(GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0)&&(GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0))
				{
				// Reached once no objects with any of the four enemy tags remain. The wave two
				// block below is tested later in this same pass, so wave two spawns its first
				// batch on this tick.
				waveOneEnabled = 0;
				waveTwoEnabled=1;
				}
			}
			
		    	if(waveTwoEnabled==1)
			{
				// Wave two schedule: 0-14 spiders at B, D and F; 15-16 two mixed batches; 17-26
				// spiders at A, C and E; 27-29 three mixed batches; then wait for a clear field.
				if(waveTwo<15)
				{				
				InstantiateSpiderB();
				InstantiateSpiderD();
				InstantiateSpiderF();
				waveTwo++;
				}
				else if(waveTwo<17)
				{
				InstantiateWarriorA();
				InstantiateDemonMiniB();
				InstantiateSpiderRageC();
				InstantiateWarriorD();
				InstantiateDemonMiniE();
				InstantiateSpiderRageF();
				waveTwo++;
				}
				else if(waveTwo<27)
				{
				InstantiateSpiderA();
				InstantiateSpiderC();
				InstantiateSpiderE();
				waveTwo++;
				}
				else if(waveTwo<30)
				{
				InstantiateDemonMiniA();
				InstantiateSpiderRageB();
				InstantiateWarriorC();
				InstantiateDemonMiniD();
				InstantiateSpiderRageE();
				InstantiateWarriorF();
				waveTwo++;
				}
				else if((GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0)&&(GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0)&&(GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0))
				{
				waveTwoEnabled=0;
				waveThreeEnabled =1;
				}
			}
			
			if(waveThreeEnabled==1)
			{
				// Wave three opens with two mixed batches of five at 0-1. Then 2-21 spawn spiders
				// at B, C and E, 22-23 mixed batches, 24-43 spiders at A, D and F, and 44-46 mixed
				// batches, after which it waits for a clear field.
				if(waveThree<2)
				{
				InstantiateSpiderRageC();
				InstantiateSpiderRageD();
				InstantiateDemonMiniB();
				InstantiateDemonMiniE();
				InstantiateDemonMiniF();
				waveThree++;
				}
				else if(waveThree<22)
				{				
				InstantiateSpiderB();
				InstantiateSpiderC();
				InstantiateSpiderE();
				waveThree++;
				}
				else if(waveThree<24)
				{
				InstantiateDemonMiniA();
				InstantiateWarriorB();
				InstantiateDemonMiniC();
				InstantiateWarriorD();
				InstantiateSpiderRageE();
				InstantiateWarriorF();
				waveThree++;
				}
				else if(waveThree<44)
				{				
				InstantiateSpiderA();
				InstantiateSpiderD();
				InstantiateSpiderF();
				waveThree++;
				}
				else if(waveThree<47)
				{
				InstantiateWarriorA();
				InstantiateSpiderRageB();
				InstantiateWarriorC();
				InstantiateDemonMiniD();
				InstantiateSpiderRageF();
				InstantiateWarriorE();
				waveThree++;
				}
				else if((GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0)&&(GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0)&&(GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0))
				{
				// Clearing this flag leaves no wave enabled, so the win below is reported once;
				// after that, Update only keeps advancing the timer.
				waveThreeEnabled = 0;
				
				// Raises the saved unlock level to 22 only when exactly 21 was read in Start; any
				// other stored value is left unchanged.
				if(checkUnlockLevelNumber==21)
				PlayerPrefs.SetInt("UnlockLevelReach",22);
				((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel(1);
				}
			}
		    }
		    else
		    {
			// Example: at 60 frames per second each frame adds about 0.0042, so the sum passes 0.5
			// after roughly 120 frames, about two seconds.
			tmpSpawnTime +=(0.25f) * Time.deltaTime;
		    }
		}
    }

	
	/// <summary>
	/// Each helper spawns one copy of a prefab at the position and rotation of one lettered spawn
	/// point. The prefab and spawn point fields must be assigned in the Inspector.
	/// </summary>
	public virtual void InstantiateSpiderA()
	{
		Object.Instantiate(spider, spawnPositionA.position, spawnPositionA.rotation);
	}
	public virtual void InstantiateSpiderB()
	{
		Object.Instantiate(spider, spawnPositionB.position, spawnPositionB.rotation);
	}
	public virtual void InstantiateSpiderC()
	{
		Object.Instantiate(spider, spawnPositionC.position, spawnPositionC.rotation);
	}
	public virtual void InstantiateSpiderD()
	{
		Object.Instantiate(spider, spawnPositionD.position, spawnPositionD.rotation);
	}
	public virtual void InstantiateSpiderE()
	{
		Object.Instantiate(spider, spawnPositionE.position, spawnPositionE.rotation);
	}
	public virtual void InstantiateSpiderF()
	{
		Object.Instantiate(spider, spawnPositionF.position, spawnPositionF.rotation);
	}
	
	public virtual void InstantiateSpiderRageA()
	{
		Object.Instantiate(spiderRage, spawnPositionA.position, spawnPositionA.rotation);
	}
	public virtual void InstantiateSpiderRageB()
	{
		Object.Instantiate(spiderRage, spawnPositionB.position, spawnPositionB.rotation);
	}
	public virtual void InstantiateSpiderRageC()
	{
		Object.Instantiate(spiderRage, spawnPositionC.position, spawnPositionC.rotation);
	}
	public virtual void InstantiateSpiderRageD()
	{
		Object.Instantiate(spiderRage, spawnPositionD.position, spawnPositionD.rotation);
	}
	public virtual void InstantiateSpiderRageE()
	{
		Object.Instantiate(spiderRage, spawnPositionE.position, spawnPositionE.rotation);
	}
	public virtual void InstantiateSpiderRageF()
	{
		Object.Instantiate(spiderRage, spawnPositionF.position, spawnPositionF.rotation);
	}
	
	public virtual void InstantiateWarriorA()
	{
		Object.Instantiate(warrior, spawnPositionA.position, spawnPositionA.rotation);
	}
	public virtual void InstantiateWarriorB()
	{
		Object.Instantiate(warrior, spawnPositionB.position, spawnPositionB.rotation);
	}
	public virtual void InstantiateWarriorC()
	{
		Object.Instantiate(warrior, spawnPositionC.position, spawnPositionC.rotation);
	}
	public virtual void InstantiateWarriorD()
	{
		Object.Instantiate(warrior, spawnPositionD.position, spawnPositionD.rotation);
	}
	public virtual void InstantiateWarriorE()
	{
		Object.Instantiate(warrior, spawnPositionE.position, spawnPositionE.rotation);
	}
	public virtual void InstantiateWarriorF()
	{
		Object.Instantiate(warrior, spawnPositionF.position, spawnPositionF.rotation);
	}
	
	public virtual void InstantiateDemonMiniA()
	{
		Object.Instantiate(demonMini, spawnPositionA.position, spawnPositionA.rotation);
	}
	public virtual void InstantiateDemonMiniB()
	{
		Object.Instantiate(demonMini, spawnPositionB.position, spawnPositionB.rotation);
	}
	public virtual void InstantiateDemonMiniC()
	{
		Object.Instantiate(demonMini, spawnPositionC.position, spawnPositionC.rotation);
	}
	public virtual void InstantiateDemonMiniD()
	{
		Object.Instantiate(demonMini, spawnPositionD.position, spawnPositionD.rotation);
	}
	public virtual void InstantiateDemonMiniE()
	{
		Object.Instantiate(demonMini, spawnPositionE.position, spawnPositionE.rotation);
	}
	public virtual void InstantiateDemonMiniF()
	{
		Object.Instantiate(demonMini, spawnPositionF.position, spawnPositionF.rotation);
	}
	
    public virtual void Main (){}
}
