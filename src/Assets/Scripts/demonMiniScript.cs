/*
 * Drives one small enemy in a Unity scene. It walks forward along its own facing, turns toward
 * named waypoint or host transforms after touching tagged trigger zones, and attacks the player
 * once it reaches the player barrier. Each frame, Update reads whether the thunder, fire-ball and
 * tornado colliders are enabled, and uses that to apply timed area damage or to freeze movement;
 * OnTriggerEnter applies per-weapon damage from projectiles. All damage goes through demonMiniHit,
 * which on the first drop to zero HP pays cash, disables the collider, marks the enemy killed and
 * starts the Destroy coroutine. Start must run first, because every other method uses the scene
 * objects it looks up by name.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
[System.Serializable]
public class demonMiniScript : MonoBehaviour
{
    /// <summary>
    /// Read from PlayerPrefs "sound" in Start; any nonzero value lets the damage and death clips
    /// play.
    /// </summary>
    public  int soundStatus= 0;
    public  float moveSpeed = 0.5f;
    public  float animationWalkSpeed =   0.5f;
    /// <summary>
    /// The changeTo* flags are set to 1 by trigger zones and never cleared here, so once set, the
    /// heading is re-aimed at that target every frame.
    /// </summary>
    public  int changeToPlayerPosition= 0;
    public  int changeToPositionA = 0;
    public  int changeToPositionA2= 0;
    public  int changeToPositionA3 = 0;
    public  int changeToPositionB = 0;
    public int changeToPositionB3 = 0;
    public int changeToPositionC = 0;
    public int changeToPositionC3 = 0;
    public  int attackPlayer = 0;
    /// <summary>
    /// Set to 1 for 0.3 seconds after a projectile hit; while it is 1 the enemy moves at
    /// moveAttackByBulletSpeed and plays the damage animation.
    /// </summary>
    public  int damageByBullet= 0;
    public  float moveAttackByBulletSpeed = 0.5f;
    public  float animationAttackSpeed = 0.35f;
    public  int count = 0;
    /// <summary>
    /// Interval in seconds shared by three separate timers: attacks on the player, thunder hits and
    /// fire-ball hits.
    /// </summary>
    public  float attackSpeed = 0;
    public  float damage;
    public  int increaseCash;
    public  float destroyTime  = 1f ;
    public  AudioClip audioDamage ;
    public  AudioClip audioDie ;
    private Transform player;
    private Transform host;
    private float tmpAttackSpeed = 0;
    public Transform demonMiniDeath;
    /// <summary>
    /// 0 while alive, 1 after death; it keeps the death branch in demonMiniHit from running twice.
    /// </summary>
    public  int demonMiniKilled= 0;
    
    //bar
    public float barDisplay = 0; //current progress
    /// <summary>
    /// Health bar size in pixels, set in Start; the filled part is size.x times barDisplay wide.
    /// </summary>
    public Vector2 size;
    public Texture2D progressBarEmpty;
    public Texture2D progressBarFull;
    public  Vector3 screenPosition ;
    public  int displayHealthBar =  0;
    public  int displayThunderHealthBar = 0;
    public  int displayFireBallHealthBar = 0;
    private Transform locationA;
    private Transform locationA2;
    private Transform locationA3;
    private Transform locationB;
    private Transform locationB3;
    private Transform locationC;
    private Transform locationC3;
    private Transform speedMgr;
    private float tmpAttackSpeedThunder = 0;

    public  float demonMiniHP;
    public int thunderDamage = 0;
    private Transform thunderLocation;
    public int tornadoDamage = 0;
    private Transform tornadoLocation;
    public float Point;
    /// <summary>
    /// Drives the fade of the cash label after death; it only grows, inside OnGUI.
    /// </summary>
    private float GetHitEffect;
    /// <summary>
    /// Vertical offset of the cash label; Update lowers it by 50 per second after death, so the
    /// label rises up the screen.
    /// </summary>
    private float targY;
    public GUISkin PointSkin;
    public GUISkin PointSkinShadow;
    public float rifleDamage;
    public float shotGunDamage;
    public float laserDamage;
    public float rocketDamage;
    /// <summary>
    /// Set on reaching the barrier; only then does the tornado state toggle attackPlayer off and
    /// back on.
    /// </summary>
    public int reachPlayerBarrier = 0;
    public int fireBallDamage = 0;
    private Transform fireBallLocation;
    private float tmpAttackSpeedFireBall = 0;

    public void Start()
    {
        // PlayerPrefs getters return 0 when a key is absent, which would mean no sound and zero
        // weapon damage.
        soundStatus =  PlayerPrefs.GetInt("sound");
        
        rifleDamage = PlayerPrefs.GetFloat("rifleWeaponDamageDemonMini");
        shotGunDamage = PlayerPrefs.GetFloat("shotGunWeaponDamageDemonMini");
        laserDamage = PlayerPrefs.GetFloat("laserWeaponDamageDemonMini");
        rocketDamage = PlayerPrefs.GetFloat("rocketWeaponDamageDemonMini");
            Point = 300;
            thunderDamage = 0;
            tornadoDamage = 0;
            demonMiniHP = 100.0f;
            // If any of these names is absent from the scene, Find returns null and reading
            // .transform throws.
            thunderLocation = GameObject.Find("ThunderLocation").transform;
            tornadoLocation = GameObject.Find("TornadoLocation").transform;
            fireBallLocation = GameObject.Find("skyFireBallLocation").transform;
            size = new Vector2(39.5f,15.5f);
            displayHealthBar =  0;
            displayThunderHealthBar = 0;
            displayFireBallHealthBar = 0;
            barDisplay = 1;
            speedMgr = GameObject.Find("SpeedManager").transform;
            player = GameObject.Find("Player").transform;
            host = GameObject.Find("Host").transform;
            locationA = GameObject.Find("LocationA").transform;
            locationA2 = GameObject.Find("LocationA2").transform;
            locationA3 = GameObject.Find("LocationA3").transform;
            locationB = GameObject.Find("LocationB").transform;
            locationB3 = GameObject.Find("LocationB3").transform;
            locationC = GameObject.Find("LocationC").transform;
            locationC3 = GameObject.Find("LocationC3").transform;
            // These assignments override whatever values were set in the inspector.
            destroyTime  = 2f;
            attackSpeed = 0.3f;
            damage =PlayerPrefs.GetFloat("playerDamageByDemonMini");
            increaseCash = 300;
            damageByBullet= 0;
            // The walking speed comes from the scene's speedManagerScript, so every enemy of this
            // kind shares one configured speed.
            moveSpeed = ((speedManagerScript) speedMgr.GetComponent(typeof(speedManagerScript))).demonMiniSpeed;
            moveAttackByBulletSpeed = 0.1f;
            animationWalkSpeed = 1.5f;
            animationAttackSpeed = 0.75f;
    }
    public void Update ()
    {
        screenPosition = Camera.main.WorldToScreenPoint(transform.position);   //Convert to use [ (left,top) to (right,bottom) ] Coordinate screen
        screenPosition.y= Screen.height - screenPosition.y; 
        // All set flags are applied in this order each frame, so the last one wins: player
        // overrides A3, A3 overrides A2, and so on back to C.
        if (changeToPositionC == 1)
        {
            MoveUpdateToC();
        }
        if (changeToPositionC3 == 1)
        {
            MoveUpdateToC3();
        }
        if (changeToPositionB == 1)
        {
            MoveUpdateToB();
        }
        if (changeToPositionB3 == 1)
        {
            MoveUpdateToB3();
        }
        if (changeToPositionA == 1)
        {
           MoveUpdateToA();
        }
        if (changeToPositionA2 == 1)
        {
            MoveUpdateToA2();
        }
        if (changeToPositionA3 == 1)
        {
            MoveUpdateToA3();
        }
        if (changeToPlayerPosition == 1)
        {
            MoveUpdateToPlayer();
        }
        // An active tornado collider halts the enemy and suspends its attack at the barrier; when
        // the collider is disabled again, the attack resumes.
        if (tornadoLocation.collider.enabled == false)
        {
            tornadoDamage = 0;
            if (reachPlayerBarrier == 1)
            {
                attackPlayer = 1;
            }
        }
        else if (tornadoLocation.collider.enabled == true)
        {
            tornadoDamage = 1;
            if (reachPlayerBarrier == 1)
            {
                attackPlayer = 0;
            }
        }
        if (fireBallLocation.collider.enabled == false)
        {
            fireBallDamage = 0;
            displayFireBallHealthBar = 0;
        }
        else if (fireBallLocation.collider.enabled == true)
        {
            fireBallDamage = 1;
            displayFireBallHealthBar = 1;
        }
        if (thunderLocation.collider.enabled == false)
        {
            thunderDamage = 0;
            displayThunderHealthBar = 0;
        }
        else if (thunderLocation.collider.enabled == true)
        {
            thunderDamage = 1;
            displayThunderHealthBar = 1;
        }
        // A hit lands only once the accumulator exceeds attackSpeed, after which it resets to 0.
        // With attackSpeed 0.3 the first hit comes about 0.3 s after the thunder starts, then
        // roughly every 0.3 s. The damage value is read from PlayerPrefs on each hit.
        if (thunderDamage == 1 && demonMiniKilled == 0)
        {
            if (!(tmpAttackSpeedThunder <= attackSpeed))
            {
                tmpAttackSpeedThunder = 0;
                demonMiniHit(PlayerPrefs.GetFloat("thunderHitDemonMini")); 
            }
            else
            {
                tmpAttackSpeedThunder  += (1 * Time.deltaTime);
            }
        }
        if (fireBallDamage == 1 && demonMiniKilled == 0)
        {
            if (!(tmpAttackSpeedFireBall <= attackSpeed))
            {
                tmpAttackSpeedFireBall = 0;
                demonMiniHit(PlayerPrefs.GetFloat("skyFireBallHitDemonMini"));
            }
            else
            {
                tmpAttackSpeedFireBall += (1 * Time.deltaTime);
            }
        }
        if (tornadoDamage == 1)
        {
            // Translating by zero holds the enemy in place; the current animation is left as it
            // is.
            transform.Translate(Vector3.forward * Time.deltaTime * (0));
        }
        else if (tornadoDamage == 0)
        {
            if (demonMiniKilled == 0)
            {
                if (attackPlayer == 0)
                {
                    if (damageByBullet == 0)
                    {
                        // Translate moves in local space, so forward follows the rotation set by
                        // the MoveUpdate methods.
                        transform.Translate(Vector3.forward * Time.deltaTime * moveSpeed);
                        animation["walk"].speed = animationWalkSpeed;
                        animation.Play("walk");
                    }
                    else if (damageByBullet == 1)
                    {
                        transform.Translate(Vector3.forward * Time.deltaTime * moveAttackByBulletSpeed);
                        animation["damage2"].speed =   0.5f;
                        animation.Play("damage2");
                    }
                }
                else if (attackPlayer == 1)
                {
                    animation["attack"].speed = animationAttackSpeed;
                    animation.Play("attack");
                    // Same accumulator pattern as thunder: with attackSpeed 0.3, Game2_Player.Hit
                    // is called about every 0.3 s while attacking.
                    if (!(tmpAttackSpeed <= attackSpeed))
                    {
                        tmpAttackSpeed = 0;
                        ((Game2_Player) player.GetComponent(typeof(Game2_Player))).Hit(damage);
                    }
                    else
                    {
                        tmpAttackSpeed += (1 * Time.deltaTime);
                    }
                }
            }
            else if (demonMiniKilled == 1)
            {
                // After death the enemy no longer moves; only the label offset changes.
                targY -= Time.deltaTime*50;
            }
        }
    }

    //bullet hit

    public void OnTriggerEnter ( Collider other)
    {
        // The barrier marks the enemy as attacking and records the arrival, so the tornado logic
        // can later pause and resume the attack.
        if (other.gameObject.tag == "playerBarrier")
        {
            attackPlayer = 1;
            reachPlayerBarrier = 1;
        }
        if (other.gameObject.tag == "bullet")
        {
        //damage
            demonMiniHit(rifleDamage); 
            // Damage applies on every hit, but the slowdown coroutine starts only when the enemy
            // is not already slowed, so overlapping hits do not extend the 0.3 s window.
            if (damageByBullet  ==0)
            {
                damageByBullet =  1;
                displayHealthBar = 1;
                StartCoroutine(changeDamageByBulletTime(0.3f));
            }
            // demonMiniHit has already run, so a killing hit skips this branch and the death clip
            // is not replaced by the damage clip.
            if (demonMiniKilled == 0 && soundStatus  !=  0)
            {
                audio.clip = audioDamage;
                audio.Play();
            }
        }
        if (other.gameObject.tag == "innerbulletRocketLauncher")
        {
        //damage
            demonMiniHit(rocketDamage); 
            if (damageByBullet  ==0)
            {
                damageByBullet =  1;
                displayHealthBar = 1;
                StartCoroutine(changeDamageByBulletTime(0.3f));
            }
            if (demonMiniKilled == 0 && soundStatus  !=  0)
            {
                audio.clip = audioDamage;
                audio.Play();
            }
        }
        if (other.gameObject.tag == "bulletLaser")
        {
        //damage
            demonMiniHit(laserDamage); 
            if (damageByBullet  ==0)
            {
                damageByBullet =  1;
                displayHealthBar = 1;
                StartCoroutine(changeDamageByBulletTime(0.3f));
            }
            if (demonMiniKilled == 0 && soundStatus  !=  0)
            {
                audio.clip = audioDamage;
                audio.Play();
            }
        }
        if (other.gameObject.tag == "shotLocation")
        {
        //damage
            demonMiniHit(shotGunDamage); 
            if (damageByBullet  ==0)
            {
                damageByBullet =  1;
                displayHealthBar = 1;
                StartCoroutine(changeDamageByBulletTime(0.3f));
            }
            if (demonMiniKilled == 0 && soundStatus  !=  0)
            {
                audio.clip = audioDamage;
                audio.Play();
            }
        }
        // Waypoint zones only set flags; Update does the turning.
        if (other.gameObject.tag == "changeDirectionToPlayer")
        {
            changeToPlayerPosition = 1;
        }
        if (other.gameObject.tag == "changeDirectionToA")
        {
            changeToPositionA = 1;
        }
    if (other.gameObject.tag == "changeDirectionToA2")
        {
           changeToPositionA2 = 1;
            
        }
        if (other.gameObject.tag == "changeDirectionToA3")
        {
            changeToPositionA3 = 1;
        }
    if (other.gameObject.tag == "changeDirectionToB")
        {
            changeToPositionB = 1;
        }
        if (other.gameObject.tag == "changeDirectionToB3")
        {
            changeToPositionB3 = 1;
        }
        if (other.gameObject.tag == "changeDirectionToC")
        {
            changeToPositionC = 1;
        }
        if (other.gameObject.tag == "changeDirectionToC3")
        {
            changeToPositionC3 = 1;
        }
        if (other.gameObject.tag == "playerBarrier")
        {
            attackPlayer = 1;
        }
    }

    /// <summary>
    /// Ends the hit slowdown and hides the bullet health bar after _time seconds; thunder and
    /// fire-ball bars have their own flags.
    /// </summary>
    public  IEnumerator changeDamageByBulletTime( float _time)
    {
        yield return new WaitForSeconds(_time);    //Need   System.Collections;
        damageByBullet = 0;
        displayHealthBar = 0;
    }
    /// <summary>
    /// Plays the death animation and spawns the demonMiniDeath prefab at the current pose if
    /// killed, then removes the object after _time seconds. The inner Destroy call passes a
    /// GameObject, so it resolves to Unity's Object.Destroy, not this coroutine.
    /// </summary>
    public  IEnumerator Destroy( float _time)
    {
        if (demonMiniKilled == 1)
        {
            animation.Play("die");
            Instantiate (demonMiniDeath,transform.position,transform.rotation);
        }
        yield return new WaitForSeconds(_time);    //Need   System.Collections;
        Destroy(gameObject);
    }
    /// <summary>
    /// Aims at the host transform, not the player; all MoveUpdate methods set only the rotation,
    /// and movement comes from Translate in Update.
    /// </summary>
    public void MoveUpdateToPlayer () 
    {
        transform.rotation =  Quaternion.LookRotation(host.position - transform.position);
    }
    public void MoveUpdateToA () 
    {
        transform.rotation = Quaternion.LookRotation(locationA.position - transform.position);
    }
    public  void MoveUpdateToA2 () 
    {
        transform.rotation = Quaternion.LookRotation(locationA2.position - transform.position);
    }
    public  void MoveUpdateToA3 () 
    {
        transform.rotation = Quaternion.LookRotation(locationA3.position - transform.position);
    }
    public  void MoveUpdateToB () 
    {
        transform.rotation = Quaternion.LookRotation(locationB.position - transform.position);
    }
    public  void MoveUpdateToB3 () 
    {
        transform.rotation = Quaternion.LookRotation(locationB3.position - transform.position);
    }
    public  void MoveUpdateToC () 
    {
        transform.rotation = Quaternion.LookRotation(locationC.position - transform.position);
    }
    public  void MoveUpdateToC3 () 
    {
        transform.rotation = Quaternion.LookRotation(locationC3.position - transform.position);
    }


    /// <summary>
    /// The parameter hides the damage field. HP is not clamped. Example: from 100, hits of 60 and
    /// 50 leave -10 HP and barDisplay 1 to 0.4 to -0.1; the death branch runs on the second hit
    /// only.
    /// </summary>
    public void demonMiniHit(float damage)
    {
        demonMiniHP -= damage;
        barDisplay += damage/-100;
        if (!(demonMiniHP > 0) && demonMiniKilled == 0)
        {
            if (soundStatus != 0)
            {
                audio.clip = audioDie;
                audio.Play();
            }
            ((Game2_Player) player.GetComponent(typeof(Game2_Player))).AddCash (increaseCash);
            // Disabling its own collider stops later trigger contacts, so no further projectile
            // hits or zone flags register.
            transform.collider.enabled = false;
            demonMiniKilled = 1;
            StartCoroutine(Destroy(destroyTime));
        }
    }
    public void OnGUI()
    {
        if (displayHealthBar == 1 || displayThunderHealthBar == 1 || displayFireBallHealthBar == 1)
        {
            // The bar sits 30 px left of and 50 px above the projected position. The inner group
            // clips the full texture to size.x*barDisplay, so barDisplay 0.5 shows 19.75 of 39.5
            // px.
            GUI.BeginGroup(new Rect(screenPosition.x-30, screenPosition.y-50,size.x,size.y));
            GUI.Box(new Rect(0,0,size.x,size.y),progressBarEmpty);
            GUI.BeginGroup(new Rect(0,0,size.x*barDisplay,size.y));
            GUI.Box(new Rect(0,0,size.x,size.y),progressBarFull);
            GUI.EndGroup();
            GUI.EndGroup();
        }
        if (demonMiniKilled == 1)
        {
            // Unity calls OnGUI once per GUI event, and this grows on each call. At one call per
            // frame, alpha stays at 1 or above until the value passes 50 (about 1.7 s) and reaches
            // 0 at 57.
            GetHitEffect += Time.deltaTime*30;
            GUI.color = new Color(1f,1f,1f,1.0f-((GetHitEffect-50)/7));
            GUI.skin = PointSkinShadow;
            // The shadow label is drawn first and 2 px further left, so the main label covers it;
            // both read "+$300" from Point, which is separate from increaseCash.
            GUI.Label(new Rect(screenPosition.x + 8, screenPosition.y - 40 + targY, 80, 70),RuntimeServices.op_Addition("+$",Point.ToString()));
            GUI.skin = PointSkin;
            GUI.Label(new Rect(screenPosition.x + 10, screenPosition.y - 40 + targY, 120, 120), RuntimeServices.op_Addition("+$" , Point.ToString()));
        }
    }
}
