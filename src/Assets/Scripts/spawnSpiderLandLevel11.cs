/*
 * Runs a three-wave spider spawner over seven spawn points. Update works only while the
 * TornadoLocation collider is off, and a slow timer paces the spawn ticks. Each wave instantiates
 * the spider prefab at its own subset of points for ten ticks. It then waits until no
 * PseudoSpider-tagged object is left before enabling the next wave in the same frame. After the
 * last wave clears, saved progress of exactly 2 becomes 3, and the player's WinGameLevel(1) runs.
 */
using UnityEngine;

public class spawnSpiderLandLevel11 : MonoBehaviour {

	public Transform spawnPositionA;
	public Transform spawnPositionB;
	public Transform spawnPositionC;
	public Transform spawnPositionD;
	public Transform spawnPositionE;
	public Transform spawnPositionF;
	public Transform spawnPositionG;
	public GameObject spider;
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

		// A missing key gives 0, so first-time players get no unlock write.
		checkUnlockLevelNumber=PlayerPrefs.GetInt("UnlockLevelReach");

		spawnTime=0.5f;

		// GameObject.Find returns null if the name is absent, and the .transform access would then
		// throw.
		player=GameObject.Find("Player").transform;
	
		tornadoLocation=GameObject.Find("TornadoLocation").transform;
	
	}
	
	// Update is called once per frame
	public virtual void Update () {

		// While the collider is enabled, both spawning and the timer pause.
		if(tornadoLocation.collider.enabled==false){

			
			// At 0.25 per second, the timer exceeds 0.5 after a little over 2 seconds. That sets
			// the gap between ticks.
			if(tmpSpawnTime>spawnTime){
				tmpSpawnTime=0;

				if(waveOneEnabled==1){
					// Wave one: A, C and E each tick, 30 spiders over 10 ticks.
					if(waveOne<10){
						InstantiateEnemyA();
						InstantiateEnemyC();
						InstantiateEnemyE();
						waveOne+=1;
					}else{
						// The count check means spiders from this wave must all be gone, not just
						// spawned, before the wave moves on.
						if(GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0){
							waveOneEnabled=0;
							waveTwoEnabled=1;
						}

					}
				}

				if(waveTwoEnabled==1){
					// Wave two: four points, B, D, F and G, giving 40 spiders.
					if(waveTwo<10){
						InstantiateEnemyB();
						InstantiateEnemyD();
						InstantiateEnemyF();
						InstantiateEnemyG();
						waveTwo+=1;
					}else{
						if(GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0){
							waveTwoEnabled=0;
							waveThreeEnabled=1;
						}

					}
				}


				if(waveThreeEnabled==1){
					// Wave three fires all seven points, 70 spiders over 10 ticks.
					if(waveThree<10){
						InstantiateEnemyA();
						InstantiateEnemyC();
						InstantiateEnemyE();
						InstantiateEnemyB();
						InstantiateEnemyD();
						InstantiateEnemyF();
						InstantiateEnemyG();
						waveThree+=1;
					}else{
						if(GameObject.FindGameObjectsWithTag("PseudoSpider").Length==0){
							// Zeroing the flag leaves no wave active, so this branch cannot
							// repeat.
							waveThreeEnabled=0;
							
							if(checkUnlockLevelNumber==2){
								PlayerPrefs.SetInt("UnlockLevelReach",3);
							}
							
							player.GetComponent<Game2_Player>().WinGameLevel(1);
						}

					}
				}

				

			}else{
				// Only non-firing frames advance the timer. The firing frame resets it to 0
				// instead.
				tmpSpawnTime+=0.25f*Time.deltaTime;
			
			}
		}
	
	}

	public virtual void InstantiateEnemyA()
	{
		Instantiate(spider, spawnPositionA.position, spawnPositionA.rotation);
	}

	public virtual void InstantiateEnemyB()
	{
		Instantiate(spider, spawnPositionB.position, spawnPositionB.rotation);
	}

	public virtual void InstantiateEnemyC()
	{
		Instantiate(spider, spawnPositionC.position, spawnPositionC.rotation);
	}

	public virtual void InstantiateEnemyD()
	{
		Instantiate(spider, spawnPositionD.position, spawnPositionD.rotation);
	}

	public virtual void InstantiateEnemyE()
	{
		Instantiate(spider, spawnPositionE.position, spawnPositionE.rotation);
	}

	public virtual void InstantiateEnemyF()
	{
		Instantiate(spider, spawnPositionF.position, spawnPositionF.rotation);
	}

	public virtual void InstantiateEnemyG()
	{
		Instantiate(spider, spawnPositionG.position, spawnPositionG.rotation);
	}
}
