/*
 * Drives a three-wave spawn sequence for one level, mixing spiders and Warriors, and declares the
 * win when the last wave is cleared. Each frame with the TornadoLocation collider disabled adds to
 * a private timer. Once the timer passes spawnTime, one tick runs for every wave whose flag is 1.
 * A wave's counter selects which points get a spider or a Warrior. Past the last step, the wave
 * waits until no objects with the checked tags remain, then enables the next wave. After wave
 * three, saved progress may be raised and Game2_Player.WinGameLevel is called.
 */
using System;
using UnityEngine;

[Serializable]
public class spawnSpiderLandLevel41 : MonoBehaviour
{
	public Transform spawnPositionA;
	public Transform spawnPositionB;
	public Transform spawnPositionC;
	public Transform spawnPositionD;
	public Transform spawnPositionE;
	public Transform spawnPositionF;
	
	public GameObject spider;
	public GameObject Warrior;
	public int waveOne;
	public int waveTwo;
	public int waveThree;
	
	public int waveOneEnabled;
	public int waveTwoEnabled;
	public int waveThreeEnabled;
	
	public int waveTwoDone;
	public float spawnTime;
	public int reSpawnNextWave;
	
	private float tmpSpawnTime;
	private Transform player;
	
	private Transform tornadoLocation;
		
	public int checkUnlockLevelNumber;
	
	public spawnSpiderLandLevel41()
	{
		waveOneEnabled = 1;
		spawnTime = 0.75f;
	}
	// Use this for initialization
	public virtual void Start ()
	{
		// This is read only once, so the unlock at the end compares against the progress the level
		// started with.
		checkUnlockLevelNumber = PlayerPrefs.GetInt("UnlockLevelReach");
		
		// Start always sets this value, so it overrides the constructor's 0.75 and any inspector
		// setting. A tick fires after about 2 seconds of game time.
		spawnTime = 0.5f;
		
		// Both named objects must exist, because Find returns null and the .transform access would
		// then throw.
		player = GameObject.Find("Player").transform;
		
		tornadoLocation = GameObject.Find("TornadoLocation").transform;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		
		if(tornadoLocation.collider.enabled == false)
		{
			if (tmpSpawnTime > spawnTime)
			{		
				
				tmpSpawnTime = 0;
				
				
				if(waveOneEnabled == 1)
				{
					// Wave one spawns spiders at B, C, E and F for 10 ticks, 40 spiders in all,
					// then waits only for PseudoSpider objects to be gone.
					if(waveOne < 10)
					{
						InstantiateEnemyB();
						InstantiateEnemyC();
						InstantiateEnemyE();
						InstantiateEnemyF();
						
						waveOne++;
					}
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0)
					{
						waveOneEnabled = 0;
						// The wave-two block follows in this same tick, so its first spawn happens
						// immediately.
						waveTwoEnabled = 1;
					}
				}
				
				if(waveTwoEnabled == 1)
				{
					// Wave two spawns spiders at A, D and E on steps 0–9, one Warrior at C on
					// steps 10 and 11, and one at F on step 12.
					if(waveTwo < 10)
					{
						InstantiateEnemyA();
						InstantiateEnemyD();
						InstantiateEnemyE();
						
						waveTwo++;
					}
					else if (waveTwo < 12)
					{
						InstantiateWarriorC();
						
						waveTwo++;
					}
					else if (waveTwo < 13)
					{
						InstantiateWarriorF();
						
						waveTwo++;
					}
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length == 0)
					{
						waveTwoEnabled = 0;
						waveThreeEnabled = 1;
					}
				}
				
				if(waveThreeEnabled == 1)
				{
					// Wave three spawns spiders at B, D and E on steps 0–14, a Warrior at C on
					// steps 15 and 16, then Warriors at A and F together on step 17.
					if(waveThree < 15)
					{
						InstantiateEnemyB();
						InstantiateEnemyD();
						InstantiateEnemyE();
						
						waveThree++;
					}
					else if (waveThree < 17)
					{
						InstantiateWarriorC();
						
						waveThree++;
					}
					else if (waveThree < 18)
					{
						InstantiateWarriorA();
						InstantiateWarriorF();
						
						waveThree++;
					}
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length == 0)
					{
						// With the flag cleared, no later tick returns here, so the win call runs
						// once.
						waveThreeEnabled = 0;
						
						// Progress moves only from exactly 9 to 10; any other saved value is kept.
						if(checkUnlockLevelNumber == 9)
						{
							PlayerPrefs.SetInt("UnlockLevelReach", 10);
						}
						
						((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel(1);
					}
				}
				
			}
			else 
			{
				tmpSpawnTime += 0.25f * Time.deltaTime;
			}
		}
	}
	
	// Instantiate Function
	public virtual void InstantiateEnemyA()
	{
		// All six Enemy helpers instantiate the spider prefab; only the Warrior helpers use
		// Warrior.
		UnityEngine.Object.Instantiate(spider, spawnPositionA.position, spawnPositionA.rotation);
	}
	
	public virtual void InstantiateEnemyB()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionB.position, spawnPositionB.rotation);
	}
	
	public virtual void InstantiateEnemyC()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionC.position, spawnPositionC.rotation);
	}
	
	public virtual void InstantiateEnemyD()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionD.position, spawnPositionD.rotation);
	}
	
	public virtual void InstantiateEnemyE()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionE.position, spawnPositionE.rotation);
	}
	
	public virtual void InstantiateEnemyF()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionF.position, spawnPositionF.rotation);
	}
	
	public virtual void InstantiateWarriorA()
	{
		UnityEngine.Object.Instantiate(Warrior, spawnPositionA.position, spawnPositionA.rotation);
	}
	
	public virtual void InstantiateWarriorC()
	{
		UnityEngine.Object.Instantiate(Warrior, spawnPositionC.position, spawnPositionC.rotation);
	}
	
	public virtual void InstantiateWarriorF()
	{
		UnityEngine.Object.Instantiate(Warrior, spawnPositionF.position, spawnPositionF.rotation);
	}
}
