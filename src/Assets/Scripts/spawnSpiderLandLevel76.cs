/*
 * Runs timed enemy waves for as long as an object tagged demon3dsMax exists. Three scripted waves
 * of spiders, warriors, iron warriors and mini demons spawn from six points, followed by a final
 * wave that repeats batches of six spiders with pauses in between. Update drives all of it with a
 * tick timer and per-wave counters, and each scripted wave advances only when no objects carry any
 * of the five checked enemy tags. When no demon3dsMax object is found, unlock progress is saved
 * and Game2_Player.WinGameLevel is called. The regenerate coroutine is the only code besides
 * Update and Start that changes lastWave.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class spawnSpiderLandLevel76 : MonoBehaviour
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
	public GameObject warriorIron;
	public GameObject demonMini;
	public GameObject KING;

	
	public int waveOne;
	public int waveTwo;
	public int waveThree;
	/// <summary>
	/// Ticks spent in the final wave. Values 0-9 spawn, 10 starts the pause, and 11 means waiting
	/// for regenerate to reset it to 0.
	/// </summary>
	public int lastWave;
	
	/// <summary>
	/// Set to 1 after wave three clears. It also keeps Update's outer branch active once no
	/// demon3dsMax object remains, which is how the final-wave win path below gets reached.
	/// </summary>
	public int FinalWaveEnabled;
	
	/// <summary>
	/// A value of 1 marks the active scripted wave; only wave one starts enabled.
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
	/// Gains a quarter of each frame's delta time; with spawnTime 0.5, a tick comes about every two
	/// seconds.
	/// </summary>
	private float tmpSpawnTime;
	private Transform player;
	private Transform tornadoLocation;
	
	public int checkUnlockLevelNumber;
		
    void  Start ()
	{
		// Resets final-wave state so the scene starts with it off, whatever the Inspector holds.
		lastWave=0;
		FinalWaveEnabled=0;
		checkUnlockLevelNumber = PlayerPrefs.GetInt("UnlockLevelReach");
		spawnTime=0.5f;
		// Both objects must exist in the scene, or reading .transform from the null Find result
		// throws.
		tornadoLocation = GameObject.Find("TornadoLocation").transform;
		player = GameObject.Find("Player").transform;
    }
	
	void  Update (){
		
		// This tag search runs every frame. When it finds nothing and the final wave is not
		// enabled, the else branch at the bottom reports the win, whichever scripted wave is
		// active.
		if((GameObject.FindGameObjectsWithTag("demon3dsMax").Length>0) || FinalWaveEnabled == 1)
		{
		    if (tmpSpawnTime > spawnTime)
		    {			    
			    // Resetting to zero drops any overshoot from the timer.
			    tmpSpawnTime=0;
			
			if(waveOneEnabled==1)
			{
				// Wave one schedule: 0-14 spawn six spiders, one per point; 15-17 mixed batches
				// that include an iron warrior at E; 18-32 six spiders; 33-37 mixed batches. After
				// that, it waits until all five tags are empty.
				if(waveOne<15)
				{				
				InstantiateSpiderA();
				InstantiateSpiderB();
				InstantiateSpiderC();
				InstantiateSpiderD();
				InstantiateSpiderE();
				InstantiateSpiderF();
				waveOne++;
				}
				else if(waveOne<18)
				{
				InstantiateSpiderRageA();
				InstantiateDemonMiniB();
				InstantiateSpiderRageC();
				InstantiateWarriorD();
				InstantiateWarriorIronE();
				InstantiateWarriorF();
				waveOne++;
				}
				else if(waveOne<33)
				{
				InstantiateSpiderA();
				InstantiateSpiderB();
				InstantiateSpiderC();
				InstantiateSpiderD();
				InstantiateSpiderE();
				InstantiateSpiderF();
				waveOne++;
				}
				else if(waveOne<38)
				{
				InstantiateDemonMiniA();
				InstantiateWarriorB();
				InstantiateWarriorC();
				InstantiateWarriorIronD();
				InstantiateSpiderRageE();
				InstantiateDemonMiniF();
				waveOne++;
				}
				else if((GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0)&&(GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0)&&(GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length==0))
				{
				// Wave two's block below is tested in this same pass, so its first batch spawns on
				// this tick.
				waveOneEnabled = 0;
				waveTwoEnabled=1;
				}
			}
			
		    	if(waveTwoEnabled==1)
			{
				// Wave two schedule: 0-19 six spiders; 20-24 mixed batches; 25-44 six spiders;
				// 45-49 mixed batches; then a clear-field check.
				if(waveTwo<20)
				{				
				InstantiateSpiderA();
				InstantiateSpiderB();
				InstantiateSpiderC();
				InstantiateSpiderD();
				InstantiateSpiderE();
				InstantiateSpiderF();
				waveTwo++;
				}
				else if(waveTwo<25)
				{
				InstantiateWarriorIronA();
				InstantiateDemonMiniB();
				InstantiateWarriorIronC();
				InstantiateWarriorD();
				InstantiateDemonMiniE();
				InstantiateSpiderRageF();
				waveTwo++;
				}
				else if(waveTwo<45)
				{
				InstantiateSpiderA();
				InstantiateSpiderB();
				InstantiateSpiderC();
				InstantiateSpiderD();
				InstantiateSpiderE();
				InstantiateSpiderF();
				waveTwo++;
				}
				else if(waveTwo<50)
				{
				InstantiateDemonMiniA();
				InstantiateSpiderRageB();
				InstantiateWarriorC();
				InstantiateWarriorIronD();
				InstantiateSpiderRageE();
				InstantiateWarriorF();
				waveTwo++;
				}
				else if((GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0)&&(GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0)&&(GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length==0))
				{
				waveTwoEnabled=0;
				waveThreeEnabled =1;
				}
			}
			
			if(waveThreeEnabled==1)
			{
				// Wave three schedule: 0-6 five mixed units at C, D, B, E and F; 7-26 six spiders;
				// 27-34 warrior-heavy batches; 35-57 six spiders; 58-67 mixed batches; then a
				// clear-field check. That is 68 spawning ticks, about 136 seconds at the default
				// pace.
				if(waveThree<7)
				{
				InstantiateSpiderRageC();
				InstantiateSpiderRageD();
				InstantiateDemonMiniB();
				InstantiateWarriorIronE();
				InstantiateDemonMiniF();
				waveThree++;
				}
				else if(waveThree<27)
				{				
				InstantiateSpiderA();
				InstantiateSpiderB();
				InstantiateSpiderC();
				InstantiateSpiderD();
				InstantiateSpiderE();
				InstantiateSpiderF();
				waveThree++;
				}
				else if(waveThree<35)
				{
				InstantiateWarriorIronA();
				InstantiateWarriorB();
				InstantiateDemonMiniC();
				InstantiateWarriorD();
				InstantiateWarriorIronE();
				InstantiateWarriorF();
				waveThree++;
				}
				else if(waveThree<58)
				{				
				InstantiateSpiderA();
				InstantiateSpiderB();
				InstantiateSpiderC();
				InstantiateSpiderD();
				InstantiateSpiderE();
				InstantiateSpiderF();
				waveThree++;
				}
				else if(waveThree<68)
				{
				InstantiateDemonMiniA();
				InstantiateSpiderRageB();
				InstantiateWarriorC();
				InstantiateDemonMiniD();
				InstantiateSpiderRageF();
				InstantiateWarriorIronE();
				waveThree++;
				}
				else if((GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0)&&(GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length==0)&&(GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length==0)&&(GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length==0))				{
				// The final-wave block below is tested in this same pass, so it starts on this
				// tick.
				waveThreeEnabled = 0;
				FinalWaveEnabled = 1;
				}
			}
			
			if(FinalWaveEnabled == 1)
			{
			// While a demon3dsMax object exists, the final wave keeps cycling.
			if((GameObject.FindGameObjectsWithTag("demon3dsMax").Length>0))
			{
				// Example: ticks with lastWave 0-9 spawn six spiders each, 60 in all. The tick at
				// 10 sets it to 11 and starts a five-second pause, and ticks at 11 spawn nothing
				// until regenerate sets it back to 0.
				if(lastWave<10)
				{
				InstantiateSpiderA();
				InstantiateSpiderB();
				InstantiateSpiderC();
				InstantiateSpiderD();
				InstantiateSpiderE();
				InstantiateSpiderF();
				
				lastWave++;
				}
				else if(lastWave==10){
				lastWave++;
				// The increment comes first so this branch matches only once per cycle, which
				// keeps just one regenerate running at a time.
				StartCoroutine(regenerate(5));
				}
			}
			else{
				// Runs on each tick while no demon3dsMax object remains and this script keeps
				// updating, so these PlayerPrefs writes and the WinGameLevel call repeat about
				// every two seconds.
				PlayerPrefs.SetInt("EndGame",888);
				
				if(checkUnlockLevelNumber==21)
				PlayerPrefs.SetInt("UnlockLevelReach",22);
							
				((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel(1);
				}
			}
		    }
		    else
		    {
			// Example: at 60 frames per second, the sum passes 0.5 after roughly 120 frames.
			tmpSpawnTime +=(0.25f) * Time.deltaTime;
		    }
		}
		else
		{
		// Reached in every frame where no demon3dsMax object exists and the final wave is off; the
		// unlock write and the WinGameLevel call repeat on each such frame.
		if(checkUnlockLevelNumber==21)
		PlayerPrefs.SetInt("UnlockLevelReach",22);
		
		((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel(1);
		}	
    }
	
	/// <summary>
	/// Waits _time seconds of scaled game time, then reopens the final wave's spawn window by
	/// resetting lastWave. It stops if this GameObject is deactivated or destroyed first.
	/// </summary>
	public virtual IEnumerator regenerate(float _time)
	{
		yield return new WaitForSeconds(_time);
		lastWave = 0;
	}
	
	
	/// <summary>
	/// Each helper spawns one copy of a prefab at the position and rotation of one lettered spawn
	/// point. The prefab and spawn point fields must be assigned.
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
	
	/// <summary>
	/// Same pattern as the other helpers, spawning the warriorIron prefab.
	/// </summary>
	public virtual void InstantiateWarriorIronA()
	{
		Object.Instantiate(warriorIron, spawnPositionA.position, spawnPositionA.rotation);
	}
	public virtual void InstantiateWarriorIronB()
	{
		Object.Instantiate(warriorIron, spawnPositionB.position, spawnPositionB.rotation);
	}
	public virtual void InstantiateWarriorIronC()
	{
		Object.Instantiate(warriorIron, spawnPositionC.position, spawnPositionC.rotation);
	}
	public virtual void InstantiateWarriorIronD()
	{
		Object.Instantiate(warriorIron, spawnPositionD.position, spawnPositionD.rotation);
	}
	public virtual void InstantiateWarriorIronE()
	{
		Object.Instantiate(warriorIron, spawnPositionE.position, spawnPositionE.rotation);
	}
	public virtual void InstantiateWarriorIronF()
	{
		Object.Instantiate(warriorIron, spawnPositionF.position, spawnPositionF.rotation);
	}
	
    public virtual void Main (){}
}
