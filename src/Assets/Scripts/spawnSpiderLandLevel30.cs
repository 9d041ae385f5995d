/*
 * Spawns three waves of spiders at six points, mixing the plain spider prefab with a spiderRage
 * prefab. Update does nothing while the TornadoLocation collider is enabled. Otherwise a timer fed
 * at 0.25 per second triggers a tick about every two seconds. Waves two and three each contain one
 * tick that places spiderRage at all six points, with ordinary ticks before and after it. Those
 * waves advance only when no object tagged PseudoSpider or PseudoSpiderRageTurbo remains. Clearing
 * wave three may raise saved progress from 6 to 7 and calls the player's WinGameLevel(1).
 */
using UnityEngine;

public class spawnSpiderLandLevel30 : MonoBehaviour {

	public Transform spawnPositionA;
	public Transform spawnPositionB;
	public Transform spawnPositionC;
	public Transform spawnPositionD;
	public Transform spawnPositionE;
	public Transform spawnPositionF;
	public GameObject spider;
	/// <summary>
	/// Prefab used only by InstantiateSpiderRageTurboAllPosition.
	/// </summary>
	public GameObject spiderRage;
	public int waveOne;
	public int waveTwo;
	public int waveThree;
	public int waveOneEnabled=1;
	public int waveTwoEnabled;
	public int waveThreeEnabled;
	public int waveTwoDone;
	
	public float spawnTime=0.75f;
	private float tmpSpawnTime;
	
	public int reSpawnNextWave;
	
	private Transform player;
	private Transform tornadoLocation;
	
	public int checkUnlockLevelNumber;

	// Use this for initialization
	public virtual void Start () {

		// A missing key reads as 0, which never matches the check for 6.
		checkUnlockLevelNumber=PlayerPrefs.GetInt("UnlockLevelReach");
	
		// Overrides the inspector value so ticks come about every 2 seconds.
		spawnTime=0.5f;

		tornadoLocation=GameObject.Find("TornadoLocation").transform;
	
		// Both named objects must exist at Start, or .transform on a null Find result throws.
		player=GameObject.Find("Player").transform;
		
		// Resets the counters, so values set in the inspector cannot shorten or skip a wave.
		waveOne=0;
		waveTwo=0;
		waveThree=0;
	
	}
	
	// Update is called once per frame
	public virtual void Update () {

		if(tornadoLocation.collider.enabled==false){

			
			// The tick fires once the timer passes 0.5. At 0.25 per second that takes just over 2
			// seconds.
			if(tmpSpawnTime>spawnTime){
				tmpSpawnTime=0;

				if(waveOneEnabled==1){
					// Wave one: 10 ticks at A, C and D, 30 spiders. Its end check looks only for
					// the PseudoSpider tag.
					if(waveOne<10){
						InstantiateSpiderA();
						InstantiateSpiderC();
						InstantiateSpiderD();
						waveOne+=1;
					}else{
						if(GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0){
							waveOneEnabled=0;
							waveTwoEnabled=1;
						}

					}
				}

				if(waveTwoEnabled==1){
					// Ticks 0 to 4 of wave two spawn at B, E and F, 15 spiders.
					if(waveTwo<5){
						InstantiateSpiderB();
						InstantiateSpiderE();
						InstantiateSpiderF();
						waveTwo+=1;
					}else if(waveTwo<6){
						InstantiateSpiderRageTurboAllPosition();
						waveTwo+=1;
					}else if(waveTwo<11){
						InstantiateSpiderB();
						InstantiateSpiderE();
						InstantiateSpiderF();
						waveTwo+=1;
					}else{
						// Both tags must be empty, so any remaining spiderRage also holds the wave
						// open.
						if(GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0 && GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0){
							waveTwoEnabled=0;
							waveThreeEnabled=1;
						}

					}
				}


				if(waveThreeEnabled==1){
					// Ticks 0 to 9 spawn at all six points, 60 spiders.
					if(waveThree<10){
						InstantiateSpiderA();
						InstantiateSpiderB();
						InstantiateSpiderC();
						InstantiateSpiderD();
						InstantiateSpiderE();
						InstantiateSpiderF();
						waveThree+=1;
					}else if(waveThree<11){
						InstantiateSpiderRageTurboAllPosition();
						waveThree+=1;
					}else if(waveThree<16){
						InstantiateSpiderA();
						InstantiateSpiderB();
						InstantiateSpiderC();
						InstantiateSpiderD();
						InstantiateSpiderE();
						InstantiateSpiderF();
						waveThree+=1;
					}else{
						if(GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0 && GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length==0){
							// With no wave flag set, later ticks spawn nothing and the win call is
							// not repeated.
							waveThreeEnabled=0;
							
							// Only saved progress of exactly 6 advances to 7.
							if(checkUnlockLevelNumber==6){
								PlayerPrefs.SetInt("UnlockLevelReach",7);
							}
							
							player.GetComponent<Game2_Player>().WinGameLevel(1);
						}

					}
				}

				

			}else{
				tmpSpawnTime+=0.25f*Time.deltaTime;
			
			}
		}
	
	}

	public virtual void InstantiateSpiderA()
	{
		Instantiate(spider, spawnPositionA.position, spawnPositionA.rotation);
	}

	public virtual void InstantiateSpiderB()
	{
		Instantiate(spider, spawnPositionB.position, spawnPositionB.rotation);
	}

	public virtual void InstantiateSpiderC()
	{
		Instantiate(spider, spawnPositionC.position, spawnPositionC.rotation);
	}

	public virtual void InstantiateSpiderD()
	{
		Instantiate(spider, spawnPositionD.position, spawnPositionD.rotation);
	}

	public virtual void InstantiateSpiderE()
	{
		Instantiate(spider, spawnPositionE.position, spawnPositionE.rotation);
	}

	public virtual void InstantiateSpiderF()
	{
		Instantiate(spider, spawnPositionF.position, spawnPositionF.rotation);
	}

	/// <summary>
	/// Places one spiderRage at each of the six spawn points, in order A to F, at each point's
	/// rotation.
	/// </summary>
	public virtual void InstantiateSpiderRageTurboAllPosition()
	{
		Instantiate(spiderRage, spawnPositionA.position, spawnPositionA.rotation);
		Instantiate(spiderRage, spawnPositionB.position, spawnPositionB.rotation);
		Instantiate(spiderRage, spawnPositionC.position, spawnPositionC.rotation);
		Instantiate(spiderRage, spawnPositionD.position, spawnPositionD.rotation);
		Instantiate(spiderRage, spawnPositionE.position, spawnPositionE.rotation);
		Instantiate(spiderRage, spawnPositionF.position, spawnPositionF.rotation);
	}
}
