/*
 * Runs a three-wave enemy spawn schedule over six spawn points with four prefabs, two of them
 * spider types, and once the last wave is cleared raises saved progress and calls WinGameLevel on
 * the player. Update does nothing while the collider of the "TornadoLocation" object is enabled;
 * otherwise a timer fires one spawn step about every two seconds. In each step the active wave's
 * counter selects a band: either three spiders along alternating points, or a six-point mix of
 * rage spiders, warriors and demons. After the last band, a tag check over all live enemies
 * decides when the next wave starts.
 */
using UnityEngine;

[System.Serializable]
public class spawnSpiderLandLevel73 : MonoBehaviour {
       public Transform spawnPositionA;
	   public Transform spawnPositionB;
	   public Transform spawnPositionC;
	   public Transform spawnPositionD;
	   public Transform spawnPositionE;
	   /// <summary>
	   /// Point F is used in all three waves, so it needs an inspector value just like A to E.
	   /// </summary>
	   public Transform spawnPositionF;
	   public GameObject spider;
	   /// <summary>
	   /// Placed only by the SpiderRage helpers, mostly in the six-enemy mixed steps and in wave
	   /// three's opening step.
	   /// </summary>
	   public GameObject spiderRage;
	   public GameObject warrior;
	   public GameObject demonMini;
	   /// <summary>
	   /// Step counters, one per wave; each grows only, so a non-zero inspector value skips that
	   /// many steps of its wave.
	   /// </summary>
	   public int waveOne = 0;
	   public int waveTwo = 0;
	   public int waveThree = 0;
	   /// <summary>
	   /// Wave flags compared with 1; with the defaults they pass from one wave to the next, and
	   /// after wave three all are 0, which halts the schedule.
	   /// </summary>
	   public int waveOneEnabled = 1;
	   public int waveTwoEnabled = 0;
	   public int waveThreeEnabled = 0;
	   public int waveTwoDone = 0;
	   /// <summary>
	   /// Start replaces this with 0.5 whatever the inspector holds.
	   /// </summary>
	   public float spawnTime = .75f;
	   private float tmpSpawnTime = 0;
	   
	   public int reSpawnNextWave = 0;
	   
	private Transform player;
	private Transform tornadoLocation;
	/// <summary>
	/// PlayerPrefs value cached in Start, 0 when the key is absent; the unlock at the end compares
	/// against this copy.
	/// </summary>
	public int checkUnlockLevelNumber;
	
	public virtual  void  Start () {
		checkUnlockLevelNumber = PlayerPrefs.GetInt ("UnlockLevelReach");
		spawnTime = .5f;
		// GameObject.Find returns null for a missing name, so .transform would throw here and the
		// later collider read in Update would fail as well.
		tornadoLocation = GameObject.Find ("TornadoLocation").transform;
		player = GameObject.Find ("Player").transform;
	}
	
	public virtual  void  Update () {
		
		
		// An enabled tornado collider pauses spawning, clear checks and timer growth together; the
		// timer keeps its value and resumes from it.
		if (tornadoLocation.collider.enabled == false) {
					// With the threshold at 0.5 and growth of 0.25 per second, the timer fires
					// roughly every 2 seconds of scaled time.
					if (tmpSpawnTime>spawnTime) {
						tmpSpawnTime = 0;
	// The wave blocks are plain ifs in sequence, so a wave that finishes its clear check lets the
	// next wave spawn its first group in the same step.
	if (waveOneEnabled == 1) {
				// Steps 0-9 place spiders at A, C and E (30), step 10 places a six-point mix,
				// steps 11-25 place spiders at B, D and F (45), and step 26 places another mix of
				// six: 87 enemies over 27 steps.
				if (waveOne < 10) {
					InstantiateSpiderA ();
					InstantiateSpiderC ();
					InstantiateSpiderE ();
					waveOne++;
				}else if (waveOne < 11) {
					InstantiateSpiderRageA ();
					InstantiateDemonMiniB ();
					InstantiateSpiderRageC ();
					InstantiateWarriorD ();
					InstantiateDemonMiniE ();
					InstantiateWarriorF ();
					waveOne++;
				}else if (waveOne < 26) {
					InstantiateSpiderB ();
					InstantiateSpiderD ();	
					InstantiateSpiderF ();
					waveOne++;
				}else if (waveOne < 27) {
					InstantiateDemonMiniA ();
					InstantiateWarriorB ();
					InstantiateWarriorC ();
					InstantiateDemonMiniD ();
					InstantiateSpiderRageE ();
					InstantiateDemonMiniF ();
					waveOne++;
				}else if ((GameObject.FindGameObjectsWithTag ("PseudoSpider").Length ==0) &&(GameObject.FindGameObjectsWithTag ("PseudoSpiderRageTurbo").Length ==0)
				&&(GameObject.FindGameObjectsWithTag ("Warrier3DsMaxNoWeaponIron").Length ==0) && (GameObject.FindGameObjectsWithTag ("demon3dsMaxMini").Length == 0)){
						// This level counts the tag Warrier3DsMaxNoWeaponIron among the four; a
						// spawned enemy whose tag is not in the list does not delay the switch,
						// and the test is repeated only once per step.
						waveOneEnabled = 0;
						waveTwoEnabled = 1;	
				}		
	}
	
	if (waveTwoEnabled == 1) {
				// 15 steps of spiders at B, D and F, one mix of six, 15 steps at A, C and E, then
				// two mixes: 108 enemies over 33 steps.
				if (waveTwo < 15) {
					InstantiateSpiderB ();
					InstantiateSpiderD ();
					InstantiateSpiderF ();
					waveTwo++;
				}else if (waveTwo < 16) {
					InstantiateWarriorA ();
					InstantiateDemonMiniB ();
					InstantiateSpiderRageC ();
					InstantiateWarriorD ();
					InstantiateDemonMiniE ();
					InstantiateSpiderRageF ();
					waveTwo++;
				}else if (waveTwo < 31) {
					InstantiateSpiderA ();
					InstantiateSpiderC ();
					InstantiateSpiderE ();
					waveTwo++;
				}else if (waveTwo < 33) {
					InstantiateDemonMiniA ();
					InstantiateSpiderRageB ();
					InstantiateWarriorC ();
					InstantiateDemonMiniD ();
					InstantiateSpiderRageE ();
					InstantiateWarriorF ();
					waveTwo++;
				}else if ((GameObject.FindGameObjectsWithTag ("PseudoSpider").Length ==0) &&(GameObject.FindGameObjectsWithTag ("PseudoSpiderRageTurbo").Length ==0)
				&&(GameObject.FindGameObjectsWithTag ("Warrier3DsMaxNoWeaponIron").Length ==0) && (GameObject.FindGameObjectsWithTag ("demon3dsMaxMini").Length == 0)){
						waveTwoEnabled = 0;
						waveThreeEnabled = 1;
				}
	}
	
	if (waveThreeEnabled == 1) {
				// The first band covers only step 0 and places two rage spiders and three demons;
				// then come 20 steps of three spiders, one mix of six, 15 steps of three, and two
				// mixes: 128 enemies over 39 steps.
				if (waveThree < 1) {
					InstantiateSpiderRageC ();
					InstantiateSpiderRageD ();
					InstantiateDemonMiniB ();
					InstantiateDemonMiniE ();
					InstantiateDemonMiniF ();
					waveThree++;
				}else if (waveThree < 21) {
					InstantiateSpiderB ();
					InstantiateSpiderC ();
					InstantiateSpiderE ();
					waveThree++;
				}else if (waveThree < 22) {
					InstantiateDemonMiniA ();
					InstantiateWarriorB ();
					InstantiateDemonMiniC ();
					InstantiateWarriorD ();
					InstantiateSpiderRageE ();
					InstantiateWarriorF ();
					waveThree++;
				}else if (waveThree < 37) {
					InstantiateSpiderA ();
					InstantiateSpiderD ();
					InstantiateSpiderF ();
					waveThree++;
				}else if (waveThree < 39) {
					InstantiateWarriorA ();
					InstantiateSpiderRageB ();
					InstantiateWarriorC ();
					InstantiateDemonMiniD ();
					InstantiateSpiderRageF ();
					InstantiateWarriorE ();
					waveThree++;
				}else if ((GameObject.FindGameObjectsWithTag ("PseudoSpider").Length ==0) &&(GameObject.FindGameObjectsWithTag ("PseudoSpiderRageTurbo").Length ==0)
				&&(GameObject.FindGameObjectsWithTag ("Warrier3DsMaxNoWeaponIron").Length ==0) && (GameObject.FindGameObjectsWithTag ("demon3dsMaxMini").Length == 0)){
						// Turning the flag off before the unlock and the win call keeps both from
						// repeating on later steps.
						waveThreeEnabled = 0;
						// Only a cached value of exactly 19 is raised to 20, so higher progress is
						// never lowered.
						if (checkUnlockLevelNumber == 19) {
						PlayerPrefs.SetInt ("UnlockLevelReach",20);						
						}
						((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel (1);	
				}
	}
					}else {
						// The firing frame resets the timer to 0 without adding its own deltaTime.
						tmpSpawnTime += .25f*Time.deltaTime;
					}
		}
	        
	}
	
	/// <summary>
	/// Spawn helpers clone a prefab at a point's position and rotation without keeping a reference;
	/// the live count is rebuilt each check from tag searches.
	/// </summary>
	public virtual  void  InstantiateSpiderA () {
		Instantiate (spider, spawnPositionA.position, spawnPositionA.rotation);
	}
	
	public virtual  void  InstantiateSpiderB () {
		Instantiate (spider, spawnPositionB.position, spawnPositionB.rotation);
	}
	
	public virtual  void  InstantiateSpiderC () {
		Instantiate (spider, spawnPositionC.position, spawnPositionC.rotation);
	}
	
	public virtual  void  InstantiateSpiderD () {
		Instantiate (spider, spawnPositionD.position, spawnPositionD.rotation);
	}
	
	public virtual  void  InstantiateSpiderE () {
		Instantiate (spider, spawnPositionE.position, spawnPositionE.rotation);
	}
	
	public virtual  void  InstantiateSpiderF () {
		Instantiate (spider, spawnPositionF.position, spawnPositionF.rotation);
	}
	
	
	/// <summary>
	/// Same pattern with the spiderRage prefab over points A to F.
	/// </summary>
	public virtual  void  InstantiateSpiderRageA () {
		Instantiate (spiderRage, spawnPositionA.position, spawnPositionA.rotation);
	}
	
	public virtual  void  InstantiateSpiderRageB () {
		Instantiate (spiderRage, spawnPositionB.position, spawnPositionB.rotation);
	}
	
	public virtual  void  InstantiateSpiderRageC () {
		Instantiate (spiderRage, spawnPositionC.position, spawnPositionC.rotation);
	}
	
	public virtual  void  InstantiateSpiderRageD () {
		Instantiate (spiderRage, spawnPositionD.position, spawnPositionD.rotation);
	}
	
	public virtual  void  InstantiateSpiderRageE () {
		Instantiate (spiderRage, spawnPositionE.position, spawnPositionE.rotation);
	}
	
	public virtual  void  InstantiateSpiderRageF () {
		Instantiate (spiderRage, spawnPositionF.position, spawnPositionF.rotation);
	}
	
	//WARRIORSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSS
	public virtual  void  InstantiateWarriorA () {
		// Warrior helpers mirror the spider ones, one per spawn point.
		Instantiate (warrior, spawnPositionA.position, spawnPositionA.rotation);
	}
	
	public virtual  void  InstantiateWarriorB () {
		Instantiate (warrior, spawnPositionB.position, spawnPositionB.rotation);
	}
	
	public virtual  void  InstantiateWarriorC () {
		Instantiate (warrior, spawnPositionC.position, spawnPositionC.rotation);
	}
	
	public virtual  void  InstantiateWarriorD () {
		Instantiate (warrior, spawnPositionD.position, spawnPositionD.rotation);
	}
	
	public virtual  void  InstantiateWarriorE () {
		Instantiate (warrior, spawnPositionE.position, spawnPositionE.rotation);
	}
	
	public virtual  void  InstantiateWarriorF () {
		Instantiate (warrior, spawnPositionF.position, spawnPositionF.rotation);
	}
	
	//DEMONSSSSSSSSSSSSSSS
	public virtual  void  InstantiateDemonMiniA () {
		// Demon helpers use the demonMini prefab; any unassigned prefab or point field makes the
		// matching helper throw.
		Instantiate (demonMini, spawnPositionA.position, spawnPositionA.rotation);
	}
	
	public virtual  void  InstantiateDemonMiniB () {
		Instantiate (demonMini, spawnPositionB.position, spawnPositionB.rotation);
	}
	
	public virtual  void  InstantiateDemonMiniC () {
		Instantiate (demonMini, spawnPositionC.position, spawnPositionC.rotation);
	}
	
	public virtual  void  InstantiateDemonMiniD () {
		Instantiate (demonMini, spawnPositionD.position, spawnPositionD.rotation);
	}
	
	public virtual  void  InstantiateDemonMiniE () {
		Instantiate (demonMini, spawnPositionE.position, spawnPositionE.rotation);
	}
	
	public virtual  void  InstantiateDemonMiniF () {
		Instantiate (demonMini, spawnPositionF.position, spawnPositionF.rotation);
	}
	//DEMONSSSSSSSSSSSSSSS
}
