/*
 * Runs a three-wave enemy spawn sequence for one level and reports the win once the last wave is
 * cleared. Update moves a private timer forward only while the TornadoLocation collider is
 * disabled. Each time the timer passes spawnTime, it runs one spawn tick for every wave whose flag
 * is 1. Each wave has a counter that picks, tick by tick, whether spiders appear at certain points
 * or rage spiders appear at all six. After its last step, a wave waits until the scene holds no
 * objects with the checked tags, then sets the next wave's flag. When the third wave clears, saved
 * progress may be raised and the player's Game2_Player is told the level is won.
 */
using System;
using UnityEngine;

[Serializable]
public class spawnSpiderLandLevel31 : MonoBehaviour
{
	/// <summary>
	/// These are the spawn points; every instantiate helper copies both the position and the
	/// rotation of its point.
	/// </summary>
	public Transform spawnPositionA;
	public Transform spawnPositionB;
	public Transform spawnPositionC;
	public Transform spawnPositionD;
	public Transform spawnPositionE;
	public Transform spawnPositionF;
	
	public GameObject spider;
	public GameObject spiderRage;
	
	/// <summary>
	/// Each counter goes up by one on every spawning tick of its wave. Once past the last spawning
	/// step it stops changing while the wave waits for the field to clear.
	/// </summary>
	public int waveOne;
	public int waveTwo;
	public int waveThree;
	
	/// <summary>
	/// A value of 1 means the wave is active. Wave one starts at 1 from the constructor, and each
	/// cleared wave sets the next flag.
	/// </summary>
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
	
	/// <summary>
	/// Inspector-serialized values replace these defaults, and Start then overwrites spawnTime with
	/// 0.5 in any case.
	/// </summary>
	public spawnSpiderLandLevel31()
	{
		waveOneEnabled = 1;
		spawnTime = 0.75f;
	}

	// Use this for initialization
	public virtual void Start ()
	{
		// This is read only once, so the unlock check at the end compares against progress as it
		// stood when the level began. GetInt yields 0 when the key is absent.
		checkUnlockLevelNumber = PlayerPrefs.GetInt("UnlockLevelReach");
		
		spawnTime = 0.5f;
		
		// GameObject.Find returns null when no object has that name, so both TornadoLocation and
		// Player must exist in the scene or Start throws here.
		tornadoLocation = GameObject.Find("TornadoLocation").transform;
		
		player = GameObject.Find("Player").transform;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		
		// While the collider is enabled nothing runs, not even the timer, so spawning resumes
		// exactly where it paused.
		if(tornadoLocation.collider.enabled == false)
		{
			// The timer gains 0.25 × deltaTime per frame, so with spawnTime 0.5 a tick fires after
			// about 2 seconds. At 60 fps that is roughly 120 frames, and the firing frame adds no
			// time.
			if (tmpSpawnTime > spawnTime)
			{		
				
				tmpSpawnTime = 0;
				
				
				// Wave one spawns spiders at A, C and E on steps 0–4 and 6–10, and rage spiders at
				// all six points on step 5. That makes 11 ticks and 36 enemies.
				if(waveOneEnabled == 1)
				{
					if(waveOne < 5)
					{
						InstantiateSpiderA();
						InstantiateSpiderC();
						InstantiateSpiderE();
						
						waveOne++;
					}
					else if (waveOne < 6)
					{
						InstantiateSpiderRageTurboAllPosition();
						
						waveOne++;
					}
					else if(waveOne < 11)
					{
						InstantiateSpiderA();
						InstantiateSpiderC();
						InstantiateSpiderE();
						
						waveOne++;
					}
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length == 0)
					{
						// This is reached only after step 11, once neither tag exists anywhere in
						// the scene, and the check repeats every tick. Because the wave-two block
						// follows, wave two spawns its first group in this same tick.
						waveOneEnabled = 0;
						waveTwoEnabled = 1;
					}
				}
				
				// Wave two spawns spiders at B, D and F on steps 0–2, 4–6 and 8–10, and rage
				// spiders at all points on steps 3 and 7.
				if(waveTwoEnabled == 1)
				{
					if(waveTwo < 3)
					{
						InstantiateSpiderB();
						InstantiateSpiderD();
						InstantiateSpiderF();
						
						waveTwo++;
					}
					else if (waveTwo < 4)
					{
						InstantiateSpiderRageTurboAllPosition();
						
						waveTwo++;
					}
					else if(waveTwo < 7)
					{
						InstantiateSpiderB();
						InstantiateSpiderD();
						InstantiateSpiderF();
						
						waveTwo++;
					}
					else if (waveTwo < 8)
					{
						InstantiateSpiderRageTurboAllPosition();
						
						waveTwo++;
					}
					else if(waveTwo < 11)
					{
						InstantiateSpiderB();
						InstantiateSpiderD();
						InstantiateSpiderF();
						
						waveTwo++;
					}
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length == 0)
					{
						waveTwoEnabled = 0;
						waveThreeEnabled = 1;
					}
				}
				
				// Wave three spawns all six spider points on steps 0–4, 6–10, 12–16 and 18–22, and
				// rage spiders on steps 5, 11 and 17. That makes 23 ticks: 120 spiders plus 18
				// rage spiders.
				if(waveThreeEnabled == 1)
				{
					if(waveThree < 5)
					{
						InstantiateSpiderA();
						InstantiateSpiderC();
						InstantiateSpiderE();
						InstantiateSpiderB();
						InstantiateSpiderD();
						InstantiateSpiderF();
						
						waveThree++;
					}
					else if (waveThree < 6)
					{
						InstantiateSpiderRageTurboAllPosition();
						
						waveThree++;
					}
					else if(waveThree < 11)
					{
						InstantiateSpiderA();
						InstantiateSpiderC();
						InstantiateSpiderE();
						InstantiateSpiderB();
						InstantiateSpiderD();
						InstantiateSpiderF();
						
						waveThree++;
					}
					else if (waveThree < 12)
					{
						InstantiateSpiderRageTurboAllPosition();
						
						waveThree++;
					}
					else if(waveThree < 17)
					{
						InstantiateSpiderA();
						InstantiateSpiderC();
						InstantiateSpiderE();
						InstantiateSpiderB();
						InstantiateSpiderD();
						InstantiateSpiderF();
						
						waveThree++;
					}
					else if (waveThree < 18)
					{
						InstantiateSpiderRageTurboAllPosition();
						
						waveThree++;
					}
					else if(waveThree < 23)
					{
						InstantiateSpiderA();
						InstantiateSpiderC();
						InstantiateSpiderE();
						InstantiateSpiderB();
						InstantiateSpiderD();
						InstantiateSpiderF();
						
						waveThree++;
					}
					else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length == 0)
					{
						// Clearing the flag means no later tick reaches this branch, so the win
						// call below runs only once.
						waveThreeEnabled = 0;
						
						// Progress moves only from exactly 7 to 8; any other saved value is left
						// unchanged.
						if(checkUnlockLevelNumber == 7)
						{
							PlayerPrefs.SetInt("UnlockLevelReach", 8);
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
	
	/// <summary>
	/// Places one spiderRage at each of the six points, six objects per call.
	/// </summary>
	public virtual void InstantiateSpiderRageTurboAllPosition()
	{
		UnityEngine.Object.Instantiate(spiderRage, spawnPositionA.position, spawnPositionA.rotation);
		UnityEngine.Object.Instantiate(spiderRage, spawnPositionB.position, spawnPositionB.rotation);
		UnityEngine.Object.Instantiate(spiderRage, spawnPositionC.position, spawnPositionC.rotation);
		UnityEngine.Object.Instantiate(spiderRage, spawnPositionD.position, spawnPositionD.rotation);
		UnityEngine.Object.Instantiate(spiderRage, spawnPositionE.position, spawnPositionE.rotation);
		UnityEngine.Object.Instantiate(spiderRage, spawnPositionF.position, spawnPositionF.rotation);
	}
}
