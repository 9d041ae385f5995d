/*
 * Runs the same three-wave spawner pattern for another level, using five spawn points and only the
 * spider and WarriorIron prefabs. While the TornadoLocation collider is disabled, a slowed timer
 * triggers one batch per tick from the enabled wave. A wave advances only after its batches are
 * done and no PseudoSpider or Warrier3DsMaxNoWeaponIron object remains. Clearing wave three may
 * raise UnlockLevelReach from 12 to 13, and it calls WinGameLevel on the player's Game2_Player.
 */
using UnityEngine;
[System.Serializable]
public class spawnSpiderLandLevel51 : MonoBehaviour
{
    /// <summary>
    /// Five spawn points A to E; all must be assigned, because each helper reads position and
    /// rotation from one of them.
    /// </summary>
    public Transform spawnPositionA;
    public Transform spawnPositionB;
    public Transform spawnPositionC;
    public Transform spawnPositionD;
    public Transform spawnPositionE;
    public GameObject spider;
    public GameObject WarriorIron;
    /// <summary>
    /// Per-wave batch counters, compared against fixed thresholds in Update to choose each batch.
    /// </summary>
    public int waveOne;
    public int waveTwo;
    public int waveThree;
    /// <summary>
    /// Wave flags, with 1 meaning active; the constructor starts wave one.
    /// </summary>
    public int waveOneEnabled;
    public int waveTwoEnabled;
    public int waveThreeEnabled;
    public int waveTwoDone;
    public float spawnTime;
    public int reSpawnNextWave;
    /// <summary>
    /// Grows by 0.25 × deltaTime per frame, so with spawnTime at 0.5 a tick comes about every 2
    /// seconds.
    /// </summary>
    private float tmpSpawnTime;
    private Transform player;
     private Transform tornadoLocation;
    public int checkUnlockLevelNumber;


    public spawnSpiderLandLevel51()
    {
        waveOneEnabled = 1;
        spawnTime = 0.75f;

    }
    public virtual void  Start()
    {
        // Cached once; the win branch compares this copy against 12.
        checkUnlockLevelNumber = PlayerPrefs.GetInt("UnlockLevelReach");
        spawnTime = 0.5f;
        // The scene must hold objects named TornadoLocation and Player, or the .transform access
        // throws.
        tornadoLocation = GameObject.Find("TornadoLocation").transform;
        player = GameObject.Find("Player").transform;
    }

    public virtual void  Update()
    {
        // The spawner is paused, timer included, while the TornadoLocation collider is enabled.
        if (!tornadoLocation.collider.enabled)
        {

            if (tmpSpawnTime > spawnTime)
            {
                tmpSpawnTime = 0;
                if (waveOneEnabled == 1)
                {
                    // Ticks 0 to 9 spawn spiders at A, C and D (30 spiders); tick 10 then spawns
                    // WarriorIrons at B and E.
                    if (waveOne < 10)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderC();
                        InstantiateSpiderD();
                        waveOne++;
                    }
                    else if (waveOne < 11)
                    {
                        InstantiateWarriorIronB();
                        InstantiateWarriorIronE();
                        waveOne++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
                    {
                        // Enemies are cleared; wave two's first batch runs later in this same
                        // tick.
                        waveOneEnabled = 0;
                        waveTwoEnabled = 1;
                    }
                }


                if (waveTwoEnabled == 1)
                {

                    // Spiders spawn at B, C and E on ticks 0 to 4 and 6 to 10; WarriorIrons spawn
                    // at A, D and B on tick 5.
                    if (waveTwo < 5)
                    {
                        InstantiateSpiderB();
                        InstantiateSpiderC();
                        InstantiateSpiderE();
                        waveTwo++;
                    }
                    else if (waveTwo < 6)
                    {
                        InstantiateWarriorIronA();
                        InstantiateWarriorIronD();
                        InstantiateWarriorIronB();
                        waveTwo++;
                    }
                    else if (waveTwo < 11)
                    {
                        InstantiateSpiderB();
                        InstantiateSpiderC();
                        InstantiateSpiderE();
                        waveTwo++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 &&  GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
                    {
                        waveTwoEnabled = 0;
                        waveThreeEnabled = 1;
                    }

                }


                if (waveThreeEnabled == 1)
                {

                    // Ticks 0 to 6 spawn spiders at B, C and E, tick 7 spawns five WarriorIrons,
                    // and ticks 8 to 14 spawn spiders at A, C and D: 42 spiders in all.
                    if (waveThree < 7)
                    {
                        InstantiateSpiderB();
                        InstantiateSpiderC();
                        InstantiateSpiderE();
                        waveThree++;
                    }
                    else if (waveThree < 8)
                    {
                        InstantiateWarriorIronA();
                        InstantiateWarriorIronB();
                        InstantiateWarriorIronC();
                        InstantiateWarriorIronD();
                        InstantiateWarriorIronE();
                        waveThree++;
                    }

                    else if (waveThree < 15)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderC();
                        InstantiateSpiderD();
                        waveThree++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 &&  GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
                    {
                        // Zeroing the flag keeps the win block from running on later ticks. Only a
                        // cached value of exactly 12 raises the save.
                        waveThreeEnabled = 0;
                        if(checkUnlockLevelNumber == 12)
                        {PlayerPrefs.SetInt("UnlockLevelReach",13);}
                        ((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel(1);
                    }

                }
            }
            else
            {
                // The timer accumulates only on frames that do not spawn.
                tmpSpawnTime = tmpSpawnTime + 0.25f * Time.deltaTime;
            }
        }
    }
    /// <summary>
    /// Each call makes one copy of spider at spawn point A, matching its position and rotation; B
    /// to E follow the same pattern.
    /// </summary>
    public virtual void  InstantiateSpiderA()
    {
        Instantiate(spider, spawnPositionA.position, spawnPositionA.rotation);
    }
    public virtual void  InstantiateSpiderB()
    {
        Instantiate(spider, spawnPositionB.position, spawnPositionB.rotation);
    }
    public virtual void  InstantiateSpiderC()
    {
        Instantiate(spider, spawnPositionC.position, spawnPositionC.rotation);
    }
    public virtual void  InstantiateSpiderD()
    {
        Instantiate(spider, spawnPositionD.position, spawnPositionD.rotation);
    }
    public virtual void  InstantiateSpiderE()
    {
        Instantiate(spider, spawnPositionE.position, spawnPositionE.rotation);
    }

    /// <summary>
    /// WarriorIron helpers, following the same pattern as the spider ones.
    /// </summary>
    public virtual void  InstantiateWarriorIronA()
    {
        Instantiate(WarriorIron, spawnPositionA.position, spawnPositionA.rotation);
    }
    public virtual void  InstantiateWarriorIronB()
    {
        Instantiate(WarriorIron, spawnPositionB.position, spawnPositionB.rotation);
    }
    public virtual void  InstantiateWarriorIronC()
    {
        Instantiate(WarriorIron, spawnPositionC.position, spawnPositionC.rotation);
    }
    public virtual void  InstantiateWarriorIronD()
    {
        Instantiate(WarriorIron, spawnPositionD.position, spawnPositionD.rotation);
    }
    public virtual void  InstantiateWarriorIronE()
    {
        Instantiate(WarriorIron, spawnPositionE.position, spawnPositionE.rotation);
    }

    public virtual void  Main()
    {}
}
