/*
 * Runs a three-wave enemy spawner for one level. Once the object named TornadoLocation has its
 * collider disabled, Update advances a slow timer and, on each tick, spawns one batch from
 * whichever wave is enabled, using the Instantiate helpers to copy the spider, Warrior or
 * WarriorIron prefab at one of six spawn transforms. Each wave counts its batches in its own
 * counter. After its last batch a wave waits until no object tagged PseudoSpider, Warrier3DsMax or
 * Warrier3DsMaxNoWeaponIron remains, then hands over to the next wave through the enabled flags.
 * When wave three is cleared it may raise the saved UnlockLevelReach value, and it calls
 * WinGameLevel on the player's Game2_Player component.
 */
using UnityEngine;
[System.Serializable]
public class spawnSpiderLandLevel50 : MonoBehaviour
{
    /// <summary>
    /// Spawn points A to F. Every helper copies both position and rotation from one of these, so
    /// each must be assigned in the Inspector before the first spawn tick.
    /// </summary>
    public Transform spawnPositionA;
    public Transform spawnPositionB;
    public Transform spawnPositionC;
    public Transform spawnPositionD;
    public Transform spawnPositionE;
    public Transform spawnPositionF;
    /// <summary>
    /// Prefabs copied by the helpers: spider by InstantiateSpider*, Warrior by InstantiateWarrior*,
    /// WarriorIron by InstantiateWarriorIron*.
    /// </summary>
    public GameObject spider;
    public GameObject Warrior;
    public GameObject WarriorIron;
    /// <summary>
    /// Batches already spawned in each wave. Update compares these against fixed thresholds to pick
    /// what to spawn next, so changing one threshold shifts every later branch of that wave.
    /// </summary>
    public int waveOne;
    public int waveTwo;
    public int waveThree;
    /// <summary>
    /// Wave flags used as booleans, with 1 meaning active. Each wave hands control on by setting
    /// its own flag to 0 and the next one to 1.
    /// </summary>
    public int waveOneEnabled;
    public int waveTwoEnabled;
    public int waveThreeEnabled;
    public int waveTwoDone;
    /// <summary>
    /// Game-time threshold for tmpSpawnTime; Start sets it to 0.5 whatever the constructor or
    /// Inspector gave.
    /// </summary>
    public float spawnTime;
    public int reSpawnNextWave;
    /// <summary>
    /// Accumulates a quarter of Time.deltaTime per frame, so it crosses 0.5 after about 2 seconds
    /// of game time.
    /// </summary>
    private float tmpSpawnTime;
    private Transform player;
    private Transform tornadoLocation;
    /// <summary>
    /// UnlockLevelReach as read once in Start; the win branch compares this cached value, not the
    /// currently saved one.
    /// </summary>
    public int checkUnlockLevelNumber;


    /// <summary>
    /// Makes wave one the starting wave; the 0.75 spawn time is replaced in Start.
    /// </summary>
    public spawnSpiderLandLevel50()
    {
        waveOneEnabled = 1;
        spawnTime = 0.75f;

    }
    /// <summary>
    /// Requires scene objects named TornadoLocation and Player; if either is absent,
    /// GameObject.Find returns null and the .transform access throws.
    /// </summary>
    public virtual void  Start()
    {
        checkUnlockLevelNumber = PlayerPrefs.GetInt("UnlockLevelReach");
        spawnTime = 0.5f;
        tornadoLocation = GameObject.Find("TornadoLocation").transform;
        player = GameObject.Find("Player").transform;
    }

    public virtual void  Update()
    {
        // Nothing spawns and the timer does not advance while the TornadoLocation collider is
        // enabled.
        if (!tornadoLocation.collider.enabled)
        {

            // Each tick handles one batch. A tick in which a wave is only waiting for enemies to
            // clear still resets the timer, so the clear check is retried about every 2 seconds.
            if (tmpSpawnTime > spawnTime)
            {
                tmpSpawnTime = 0;
                if (waveOneEnabled == 1)
                {
                    // Ticks 0 to 9 each spawn three spiders at A, C and E, 30 in total.
                    if (waveOne < 10)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderC();
                        InstantiateSpiderE();
                        waveOne++;
                    }
                    else if (waveOne < 11)
                    {
                        // Tick 10 spawns a Warrior at B and D and a WarriorIron at C and E;
                        // waveOne then reaches 11 and only the clear check remains.
                        InstantiateWarriorB();
                        InstantiateWarriorIronC();
                        InstantiateWarriorD();
                        InstantiateWarriorIronE();
                        waveOne++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
                    {
                        // Reached only when all three tag counts are zero. Because the wave-two
                        // block is tested next in the same tick, wave two's first batch spawns at
                        // once.
                        waveOneEnabled = 0;
                        waveTwoEnabled = 1;
                    }
                }


                if (waveTwoEnabled == 1)
                {

                    // Ticks 0 to 4 and 6 to 10 each spawn spiders at B, D and F; tick 5 spawns
                    // Warriors at A, C, E and F.
                    if (waveTwo < 5)
                    {
                        InstantiateSpiderB();
                        InstantiateSpiderD();
                        InstantiateSpiderF();
                        waveTwo++;
                    }
                    else if (waveTwo < 6)
                    {
                        InstantiateWarriorA();
                        InstantiateWarriorC();
                        InstantiateWarriorE();
                        InstantiateWarriorF();
                        waveTwo++;
                    }
                    else if (waveTwo < 11)
                    {
                        InstantiateSpiderB();
                        InstantiateSpiderD();
                        InstantiateSpiderF();
                        waveTwo++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
                    {
                        waveTwoEnabled = 0;
                        waveThreeEnabled = 1;
                    }

                }


                // Five six-spider ticks, one tick of six Warriors, five more six-spider ticks,
                // then one tick of six WarriorIrons: 60 spiders, 6 Warriors and 6 WarriorIrons in
                // all.
                if (waveThreeEnabled == 1)
                {
               
                    if (waveThree < 5)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderB();
                        InstantiateSpiderC();
                        InstantiateSpiderD();
                        InstantiateSpiderE();
                        InstantiateSpiderF();
                        waveThree++;
                    }
                    else if (waveThree < 6)
                    {
                        InstantiateWarriorA();
                        InstantiateWarriorB();
                        InstantiateWarriorC();
                        InstantiateWarriorD();
                        InstantiateWarriorE();
                        InstantiateWarriorF();
                        waveThree++;
                    }

                    else if (waveThree < 11)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderB();
                        InstantiateSpiderC();
                        InstantiateSpiderD();
                        InstantiateSpiderE();
                        InstantiateSpiderF();
                        waveThree++;
                    }
                    else if (waveThree < 12)
                    {
                        InstantiateWarriorIronA();
                        InstantiateWarriorIronB();
                        InstantiateWarriorIronC();
                        InstantiateWarriorIronD();
                        InstantiateWarriorIronE();
                        InstantiateWarriorIronF();
                        waveThree++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMax").Length == 0 && GameObject.FindGameObjectsWithTag("Warrier3DsMaxNoWeaponIron").Length == 0)
                    {
                        // Clearing the flag stops any later tick from entering wave three, so the
                        // unlock and WinGameLevel run once.
                        waveThreeEnabled = 0;
                        // Only a cached value of exactly 11 raises the save to 12; any other
                        // value, higher or lower, leaves it unchanged.
                        if(checkUnlockLevelNumber ==11)
                        {PlayerPrefs.SetInt("UnlockLevelReach",12);}
                        ((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel(1);
                    }
                   
                }
            }
            else
            {
                // Example: at 60 frames per second deltaTime is about 0.0167, adding about 0.0042
                // per frame, so about 120 frames pass before the threshold is crossed.
                tmpSpawnTime = tmpSpawnTime + 0.25f * Time.deltaTime;
            }
        }
    }
    /// <summary>
    /// Each helper places one copy of its prefab at the named spawn point, matching that
    /// transform's position and rotation at the moment of the call.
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
    public virtual void  InstantiateSpiderF()
    {
        Instantiate(spider, spawnPositionF.position, spawnPositionF.rotation);
    }
    /// <summary>
    /// Warrior-prefab helpers, following the same pattern as the spider ones.
    /// </summary>
    public virtual void  InstantiateWarriorA()
    {
        Instantiate(Warrior, spawnPositionA.position, spawnPositionA.rotation);
    }
    public virtual void  InstantiateWarriorB()
    {
        Instantiate(Warrior, spawnPositionB.position, spawnPositionB.rotation);
    }
    public virtual void  InstantiateWarriorC()
    {
        Instantiate(Warrior, spawnPositionC.position, spawnPositionC.rotation);
    }
    public virtual void  InstantiateWarriorD()
    {
        Instantiate(Warrior, spawnPositionD.position, spawnPositionD.rotation);
    }
    public virtual void  InstantiateWarriorE()
    {
        Instantiate(Warrior, spawnPositionE.position, spawnPositionE.rotation);
    }
    public virtual void  InstantiateWarriorF()
    {
        Instantiate(Warrior, spawnPositionF.position, spawnPositionF.rotation);
    }
    /// <summary>
    /// WarriorIron-prefab helpers. In Update, C and E are used in wave one and all six are used in
    /// wave three.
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
    public virtual void  InstantiateWarriorIronF()
    {
        Instantiate(WarriorIron, spawnPositionF.position, spawnPositionF.rotation);
    }
    public virtual void  Main()
    {}
}
