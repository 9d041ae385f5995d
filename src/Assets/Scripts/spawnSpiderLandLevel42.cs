/*
 * Runs a three-wave level in which spider ticks alternate with Warrior drops at chosen spawn
 * points, then declares the win when the field is cleared. Update only advances while the
 * TornadoLocation collider is disabled. A private timer fires one tick roughly every 2 seconds,
 * and the tick runs every wave whose flag is 1. Each wave's counter selects the prefab and the
 * points for that tick. After the final step, the wave waits until nothing tagged PseudoSpider or
 * Warrier3DsMaxNoWeaponIron remains, then enables the next wave. Finishing wave three may raise
 * saved progress and calls WinGameLevel on the player's Game2_Player.
 */
using System;
using UnityEngine;

[Serializable]
public class spawnSpiderLandLevel42 : MonoBehaviour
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
	
	public spawnSpiderLandLevel42()
	{
		waveOneEnabled = 1;
		spawnTime = 0.75f;
	}
	// Use this for initialization
	public virtual void Start ()
	{
		// This is read once, so the unlock check compares against the progress saved when the
		// level began. It is 0 if the key is missing.
		checkUnlockLevelNumber = PlayerPrefs.GetInt("UnlockLevelReach");
		
		// This replaces the constructor's 0.75 and any inspector value, so the tick interval is
		// always about 2 seconds.
		spawnTime = 0.5f;
		
		tornadoLocation = GameObject.Find("TornadoLocation").transform;
		
		player = GameObject.Find("Player").transform;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		
		// The timer does not advance while the collider is enabled, so the sequence pauses without
		// losing its place.
		if(tornadoLocation.collider.enabled == false)
		{
			if (tmpSpawnTime > spawnTime)
			{		
				
				tmpSpawnTime = 0;
				
				
				if(waveOneEnabled == 1)
				{
					// Wave one spawns spiders at B, C, E and F on steps 0–9, then Warriors at A
					// and D on step 10.
					if(waveOne < 10)
					{
						InstantiateSpiderB();
						InstantiateSpiderC();
						InstantiateSpiderE();
						InstantiateSpiderF();
						
						waveOne++;
					}
					else if (waveOne < 11)
					{
						InstantiateWarriorA();
						InstantiateWarriorD();
						
						waveOne++;
					}
					
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
					{
						// The wait covers only objects tagged PseudoSpider or
						// Warrier3DsMaxNoWeaponIron, counted across the whole scene on every tick.
						// The next wave's block runs in this same tick and spawns at once.
						waveOneEnabled = 0;
						waveTwoEnabled = 1;
					}
				}
				
				if(waveTwoEnabled == 1)
				{
					// Wave two spawns spiders at A, B, D and F on steps 0–9, then Warriors at C, E
					// and D on step 10.
					if(waveTwo < 10)
					{
						InstantiateSpiderA();
						InstantiateSpiderB();
						InstantiateSpiderD();
						InstantiateSpiderF();
						
						waveTwo++;
					}
					else if (waveTwo < 11)
					{
						InstantiateWarriorC();
						InstantiateWarriorE();
						InstantiateWarriorD();
						
						waveTwo++;
					}
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
					{
						waveTwoEnabled = 0;
						waveThreeEnabled = 1;
					}
				}
				
				if(waveThreeEnabled == 1)
				{
					// Wave three spawns spiders at B, E and F on steps 0–9 and four Warriors at A,
					// C, E and D on step 10. It then spawns at all six spider points on steps
					// 11–15 and the same four Warriors again on step 16, for 17 ticks in total.
					if(waveThree < 10)
					{
						InstantiateSpiderB();
						InstantiateSpiderE();
						InstantiateSpiderF();
						
						waveThree++;
					}
					else if (waveThree < 11)
					{
						InstantiateWarriorA();
						InstantiateWarriorC();
						InstantiateWarriorE();
						InstantiateWarriorD();
						
						waveThree++;
					}
					else if (waveThree < 16)
					{
						InstantiateSpiderB();
						InstantiateSpiderE();
						InstantiateSpiderF();
						InstantiateSpiderA();
						InstantiateSpiderC();
						InstantiateSpiderD();
						
						waveThree++;
					}
					else if (waveThree < 17)
					{
						InstantiateWarriorA();
						InstantiateWarriorC();
						InstantiateWarriorE();
						InstantiateWarriorD();
						
						waveThree++;
					}
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
					{
						// Clearing the flag keeps every later tick out of this branch, so the win
						// call happens once.
						waveThreeEnabled = 0;
						
						// Progress moves only from exactly 10 to 11; a higher or lower saved value
						// stays unchanged.
						if(checkUnlockLevelNumber == 10)
						{
							PlayerPrefs.SetInt("UnlockLevelReach", 11);
						}
						
						((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel(1);
					}
				}
				
			}
			else 
			{
				// At 60 fps each frame adds about 0.0042, so the timer crosses 0.5 after roughly
				// 120 frames.
				tmpSpawnTime += 0.25f * Time.deltaTime;
			}
		}
	}
	
	// Instantiate Function
	public virtual void InstantiateSpiderA()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionA.position, spawnPositionA.rotation);
	}
	
	public virtual void InstantiateSpiderB()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionB.position, spawnPositionB.rotation);
	}
	
	public virtual void InstantiateSpiderC()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionC.position, spawnPositionC.rotation);
	}
	
	public virtual void InstantiateSpiderD()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionD.position, spawnPositionD.rotation);
	}
	
	public virtual void InstantiateSpiderE()
	{
		UnityEngine.Object.Instantiate(spider, spawnPositionE.position, spawnPositionE.rotation);
	}
	
	public virtual void InstantiateSpiderF()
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
	
	public virtual void InstantiateWarriorD()
	{
		UnityEngine.Object.Instantiate(Warrior, spawnPositionD.position, spawnPositionD.rotation);
	}
	
	public virtual void InstantiateWarriorE()
	{
		UnityEngine.Object.Instantiate(Warrior, spawnPositionE.position, spawnPositionE.rotation);
	}
}
