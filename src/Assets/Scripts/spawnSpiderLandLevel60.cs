/*
 * Runs a three-wave spawner for a level using the spider, spiderRage and demonMini prefabs at five
 * spawn points: A, B, C, E and F. While the TornadoLocation collider is disabled, a timer slowed
 * to a quarter of game time triggers one batch per tick from whichever wave flag is set. Each wave
 * steps through four spawn phases by its counter. After its last phase a wave waits until no
 * PseudoSpider, PseudoSpiderRageTurbo or demon3dsMaxMini object remains, then enables the next.
 * Clearing wave three may raise UnlockLevelReach from 13 to 14, and it calls WinGameLevel on the
 * player's Game2_Player.
 */
using UnityEngine;
[System.Serializable]
public class spawnSpiderLandLevel60 : MonoBehaviour
{
    /// <summary>
    /// There is no point D here; helpers exist only for A, B, C, E and F, and each of these must be
    /// assigned.
    /// </summary>
    public Transform spawnPositionA;
    public Transform spawnPositionB;
    public Transform spawnPositionC;
    public Transform spawnPositionE;
    public Transform spawnPositionF;
    /// <summary>
    /// Prefabs for the three enemy kinds; each helper family copies one of them.
    /// </summary>
    public GameObject spider;
    public GameObject spiderRage;
    public GameObject demonMini;
    /// <summary>
    /// Batch counters; each wave's phases are consecutive ranges of its counter.
    /// </summary>
    public int waveOne;
    public int waveTwo;
    public int waveThree;
    /// <summary>
    /// Wave flags, with 1 meaning active; wave one starts enabled.
    /// </summary>
    public int waveOneEnabled;
    public int waveTwoEnabled;
    public int waveThreeEnabled;
    public int waveTwoDone;
    public float spawnTime;
    public int reSpawnNextWave;
    /// <summary>
    /// Accumulates 0.25 × deltaTime per frame; crossing spawnTime 0.5 takes about 2 seconds of game
    /// time.
    /// </summary>
    private float tmpSpawnTime;
    private Transform player;
    private Transform tornadoLocation;
    /// <summary>
    /// Read once in Start and compared with 13 when the level is won.
    /// </summary>
    public int checkUnlockLevelNumber;


    public spawnSpiderLandLevel60()
    {
        waveOneEnabled = 1;
        spawnTime = 0.75f;

    }
    public virtual void  Start()
    {
        checkUnlockLevelNumber = PlayerPrefs.GetInt("UnlockLevelReach");
        // Overrides the 0.75 set by the constructor and any Inspector value.
        spawnTime = 0.5f;
        // Throws if no object named TornadoLocation or Player exists, since Find then returns
        // null.
        tornadoLocation = GameObject.Find("TornadoLocation").transform;
        player = GameObject.Find("Player").transform;
    }

    public virtual void  Update()
    {
        // Spawning and the timer are both frozen while this collider is enabled.
        if (!tornadoLocation.collider.enabled)
        {

            if (tmpSpawnTime > spawnTime)
            {
                // Reset on every tick, including ticks in which a wave only rechecks whether
                // enemies are cleared.
                tmpSpawnTime = 0;
                if (waveOneEnabled == 1)
                {
                    // Wave one: ticks 0–4 spawn spiders at A, C, E; ticks 5–9 spiders at B, F;
                    // ticks 10–12 spiderRage at A, C, E; ticks 13–16 spiders at A, B, C, E, F.
                    // That is 15 + 10 + 20 = 45 spiders and 9 spiderRage over 17 ticks.
                    if (waveOne < 5)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderC();
                        InstantiateSpiderE();
                        waveOne++;
                    }
                    else if (waveOne < 10)
                    {
                        InstantiateSpiderB();
                        InstantiateSpiderF();
                        waveOne++;
                    }
                    else if (waveOne < 13)
                    {
                        InstantiateSpiderRageA();
                        InstantiateSpiderRageC();
                        InstantiateSpiderRageE();
                        waveOne++;
                    }
                    else if (waveOne < 17)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderB();
                        InstantiateSpiderC();
                        InstantiateSpiderE();
                        InstantiateSpiderF();
                        waveOne++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length == 0 && GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length == 0)
                    {
                        // All three tags are empty. Wave two's first batch also runs in this tick,
                        // since its block follows.
                        waveOneEnabled = 0;
                        waveTwoEnabled = 1;
                    }
                }


                if (waveTwoEnabled == 1)
                {

                    // Wave two: ticks 0–9 spawn spiders at B, F; ticks 10–12 demonMini at A, C, E;
                    // ticks 13–17 spiders at A, C, E; ticks 18–20 demonMini at B, F. This gives 35
                    // spiders and 15 demonMini.
                    if (waveTwo < 10)
                    {
                        InstantiateSpiderB();
                        InstantiateSpiderF();
                        waveTwo++;
                    }
                    else if (waveTwo < 13)
                    {
                        InstantiateDemonMiniA();
                        InstantiateDemonMiniC();
                        InstantiateDemonMiniE();
                        waveTwo++;
                    }
                    else if (waveTwo < 18)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderC();
                        InstantiateSpiderE();
                        waveTwo++;
                    }
                    else if (waveTwo < 21)
                    {
                        InstantiateDemonMiniB();
                        InstantiateDemonMiniF();
                        waveTwo++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length == 0 && GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length == 0)
                    {
                        waveTwoEnabled = 0;
                        waveThreeEnabled = 1;
                    }

                }


                if (waveThreeEnabled == 1)
                {

                    // Wave three: ticks 0–4 spawn spiders at A, B, C plus a demonMini at F; ticks
                    // 5–9 spiders at E, F; ticks 10–14 spiderRage at A, B, C; ticks 15–19
                    // demonMini at A, C with spiders at B, E, F.
                    if (waveThree < 5)
                    {
                        InstantiateSpiderA();
                        InstantiateSpiderB();
                        InstantiateSpiderC();
                        InstantiateDemonMiniF();
                        waveThree++;
                    }
                    else if (waveThree < 10)
                    {
                        InstantiateSpiderE();
                        InstantiateSpiderF();
                        waveThree++;
                    }
                    else if (waveThree < 15)
                    {
                        InstantiateSpiderRageA();
                        InstantiateSpiderRageB();
                        InstantiateSpiderRageC();
                        waveThree++;
                    }
                    else if (waveThree < 20)
                    {
                        InstantiateDemonMiniA();
                        InstantiateDemonMiniC();
                        InstantiateSpiderB();
                        InstantiateSpiderE();
                        InstantiateSpiderF();
                        waveThree++;
                    }
                    else if (GameObject.FindGameObjectsWithTag("PseudoSpider").Length == 0 && GameObject.FindGameObjectsWithTag("PseudoSpiderRageTurbo").Length == 0 && GameObject.FindGameObjectsWithTag("demon3dsMaxMini").Length == 0)
                    {
                        // Clearing the flag means the unlock and WinGameLevel run once. A cached
                        // value other than exactly 13 leaves the save as it is.
                        waveThreeEnabled = 0;
                        if(checkUnlockLevelNumber == 13)
                        {PlayerPrefs.SetInt("UnlockLevelReach",14);}
                        ((Game2_Player)player.GetComponent(typeof(Game2_Player))).WinGameLevel(1);
                    }

                }
            }
            else
            {
                // Example: at 30 frames per second each frame adds about 0.0083, so about 60
                // frames pass between ticks.
                tmpSpawnTime = tmpSpawnTime + 0.25f * Time.deltaTime;
            }
        }
    }
    /// <summary>
    /// Spider helpers: each call makes one copy at the named point's position and rotation.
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
    public virtual void  InstantiateSpiderE()
    {
        Instantiate(spider, spawnPositionE.position, spawnPositionE.rotation);
    }
    public virtual void  InstantiateSpiderF()
    {
        Instantiate(spider, spawnPositionF.position, spawnPositionF.rotation);
    }
    /// <summary>
    /// spiderRage helpers, following the same pattern.
    /// </summary>
    public virtual void  InstantiateSpiderRageA()
    {
        Instantiate(spiderRage, spawnPositionA.position, spawnPositionA.rotation);
    }
    public virtual void  InstantiateSpiderRageB()
    {
        Instantiate(spiderRage, spawnPositionB.position, spawnPositionB.rotation);
    }
    public virtual void  InstantiateSpiderRageC()
    {
        Instantiate(spiderRage, spawnPositionC.position, spawnPositionC.rotation);
    }
    public virtual void  InstantiateSpiderRageE()
    {
        Instantiate(spiderRage, spawnPositionE.position, spawnPositionE.rotation);
    }
    public virtual void  InstantiateSpiderRageF()
    {
        Instantiate(spiderRage, spawnPositionF.position, spawnPositionF.rotation);
    }
    /// <summary>
    /// demonMini helpers, following the same pattern; Update uses all five points.
    /// </summary>
    public virtual void  InstantiateDemonMiniA()
    {
        Instantiate(demonMini, spawnPositionA.position, spawnPositionA.rotation);
    }
    public virtual void  InstantiateDemonMiniB()
    {
        Instantiate(demonMini, spawnPositionB.position, spawnPositionB.rotation);
    }
    public virtual void  InstantiateDemonMiniC()
    {
        Instantiate(demonMini, spawnPositionC.position, spawnPositionC.rotation);
    }
    public virtual void  InstantiateDemonMiniE()
    {
        Instantiate(demonMini, spawnPositionE.position, spawnPositionE.rotation);
    }
    public virtual void  InstantiateDemonMiniF()
    {
        Instantiate(demonMini, spawnPositionF.position, spawnPositionF.rotation);
    }

    public virtual void  Main()
    {}
}
