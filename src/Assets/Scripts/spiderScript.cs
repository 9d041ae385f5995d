/*
 * Drives one enemy spider through its walk, its attacks and its death. Start reads weapon and
 * player damage values from PlayerPrefs and finds the waypoints, spell areas, player and Host by
 * name. Each frame, Update turns the spider toward whichever waypoint flag OnTriggerEnter raised
 * and applies spell damage while those areas' colliders are enabled. It then walks, staggers,
 * freezes or melees the player. Every damage source goes through spiderHit, which lowers HP and
 * the bar fraction and, on the first drop to zero, pays cash and starts the Destroy coroutine.
 * OnGUI draws the health bar at the screen position Update computes, then a rising, fading cash
 * label after death.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class spiderScript : MonoBehaviour {
	
	/// <summary>
	/// Copied from the "sound" PlayerPref; any non-zero value lets the damage and death clips play.
	/// </summary>
	public int soundStatus;
	public float moveSpeed = 0.5f;
	public float moveAttackByBulletSpeed = 0.5f;
	public float animationWalkSpeed = 0.5f;
	public float animationAttackSpeed = 0.35f;
	/// <summary>
	/// 0 while alive and 1 after spiderHit's first kill; it gates spell ticks, movement, hit sounds
	/// and the points label.
	/// </summary>
	public int spiderKilled;

	/// <summary>
	/// 1 means stand and melee instead of walking; set at the barrier and switched off while the
	/// tornado collider is enabled.
	/// </summary>
	public int attackPlayer;
	/// <summary>
	/// 1 for 0.3 s after a weapon hit, slowing movement to moveAttackByBulletSpeed and playing the
	/// damage animation.
	/// </summary>
	public int damageByBullet;
	/// <summary>
	/// Steering flags: a trigger sets one to 1 and the matching MoveUpdateTo method then re-aims
	/// the spider every frame; this class only ever sets them.
	/// </summary>
	public int changeToPlayerPosition;
	
	public int changeToPositionA;
	public int changeToPositionA2;
	public int changeToPositionA3;
	public int changeToPositionB;
	public int changeToPositionB3;
	public int changeToPositionC;
	public int changeToPositionC3;
	
	public Transform spiderDeath;
	private Transform player;
	private Transform host;
	public float destroyTime = 1;
	public float attackSpeed;
	public float damage;
	/// <summary>
	/// Stays 1 after the barrier trigger so Update can restore attackPlayer when the tornado ends.
	/// </summary>
	public int reachPlayerBarrier;
	
	/// <summary>
	/// Seconds accumulated toward the next melee hit; the two below do the same for thunder and
	/// fire ball ticks.
	/// </summary>
	private float tmpAttackSpeed;
	
	private float tmpAttackSpeedThunder;
	private float tmpAttackSpeedFireBall;
	
	public int increaseCash;
	
	public AudioClip audioDamage;
	public AudioClip audioDie;
	
	/// <summary>
	/// Fraction of the bar drawn full, starting at 1 and lowered by damage/100 on each hit.
	/// </summary>
	public float barDisplay;
	public Vector2 size;
	public Texture2D progressBarEmpty;
	public Texture2D progressBarFull;
	/// <summary>
	/// GUI-space position of the spider, with y flipped in Update because GUI measures y from the
	/// top of the screen.
	/// </summary>
	public Vector3 screenPosition;
	
	public int displayHealthBar;
	public int displayThunderHealthBar;
	public int displayFireBallHealthBar;
	
	private Transform locationA;
	private Transform locationA2;
	private Transform locationA3;
	private Transform locationB;
	private Transform locationB3;
	private Transform locationC;
	private Transform locationC3;
	
	private Transform speedMgr;
	
	public float spiderHP;
	
	public int thunderDamage;
	private Transform thunderLocation;
	
	public int tornadoDamage;
	private Transform tornadoLocation;
	
	public int fireBallDamage;
	private Transform fireBallLocation;
	
	/// <summary>
	/// Only displayed in the "+$" label; the cash actually paid is increaseCash.
	/// </summary>
	public float Point;
	/// <summary>
	/// Timer for the label fade, growing 30 per second in OnGUI once the spider is dead.
	/// </summary>
	private float GetHitEffect;
	private float targY;//point's y
	
	public GUISkin PointSkin;
	public GUISkin PointSkinShadow;
	
	public float rifleDamage;
	public float shotGunDamage;
	public float laserDamage;
	public float rocketDamage;
	
	/// <summary>
	/// Overwrites most inspector values, so the public fields set here take their values from this
	/// code rather than the inspector.
	/// </summary>
	public void Start () 
	{
		soundStatus = PlayerPrefs.GetInt("sound");
		
		rifleDamage = PlayerPrefs.GetFloat("rifleWeaponDamageSpider");
		shotGunDamage = PlayerPrefs.GetFloat("shotGunWeaponDamageSpider");
		laserDamage = PlayerPrefs.GetFloat("laserWeaponDamageSpider");
		rocketDamage = PlayerPrefs.GetFloat("rocketWeaponDamageSpider");
		
		Point = 100;
		
		thunderDamage = 0;
		tornadoDamage = 0;
		fireBallDamage = 0;
		
		spiderHP = 100;
		
		size = new Vector2(39.5f, 15.5f);
		
		displayHealthBar = 0;
		displayThunderHealthBar = 0;
		displayFireBallHealthBar = 0;
		
		barDisplay = 1;
		
		
		// Every Find here must succeed, because reading .transform on a null result throws and
		// stops Start.
		speedMgr = GameObject.Find("SpeedManager").transform;
						
		thunderLocation = GameObject.Find("ThunderLocation").transform;
		tornadoLocation = GameObject.Find("TornadoLocation").transform;
		fireBallLocation = GameObject.Find("skyFireBallLocation").transform;
				
		player = GameObject.Find ("Player").transform;
		host = GameObject.Find("Host").transform;
		
		locationA = GameObject.Find("LocationA").transform;
		locationA2 = GameObject.Find("LocationA2").transform;
		locationA3 = GameObject.Find("LocationA3").transform;
		locationB = GameObject.Find("LocationB").transform;
		locationB3 = GameObject.Find("LocationB3").transform;
		locationC = GameObject.Find("LocationC").transform;
		locationC3 = GameObject.Find("LocationC3").transform;
		
		destroyTime = 2;
		
		attackSpeed = 0.3f;
		damage = PlayerPrefs.GetFloat("playerDamageBySpider");
		increaseCash = 100;
		
		damageByBullet = 0;
		// Walking speed comes from the scene's speedManagerScript, so all spiders share one
		// configured value.
		moveSpeed = ((speedManagerScript)speedMgr.GetComponent(typeof(speedManagerScript))).spiderSpeed;
		moveAttackByBulletSpeed = 0.1f;
		animationWalkSpeed = 1.5f;
		animationAttackSpeed = 0.35f;
	}
	
	public void Update ()
	{
		// Recomputed every frame so OnGUI draws the bar and label over the spider's current
		// position.
		screenPosition = Camera.main.WorldToScreenPoint(transform.position);
		screenPosition.y = Screen.height - screenPosition.y;
        				
		// If several flags are 1, every matching method runs in this order, and the last one wins;
		// the player direction therefore overrides any waypoint.
		if (changeToPositionC == 1)
			MoveUpdateToC();
		
		if (changeToPositionC3 == 1)
			MoveUpdateToC3();

		if (changeToPositionB == 1)
			MoveUpdateToB();
			
		if (changeToPositionB3 == 1)
			MoveUpdateToB3();
			
		if (changeToPositionA == 1)
			MoveUpdateToA();
			
		if (changeToPositionA2 == 1)
			MoveUpdateToA2();
		
		if (changeToPositionA3 == 1)
			MoveUpdateToA3();
		
		if (changeToPlayerPosition == 1)
			MoveUpdateToPlayer();
		
		// The spell areas damage every spider while their colliders are enabled, and each area
		// shows the health bar while it is active.
		if (fireBallLocation.collider.enabled == false)
		{
			fireBallDamage = 0;
			displayFireBallHealthBar = 0;
		}else if (fireBallLocation.collider.enabled == true)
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
		
		// An active tornado holds the spider in place and, once it is at the barrier, stops the
		// melee; when the tornado ends, the melee resumes.
		if (tornadoLocation.collider.enabled == false) 
		{
			tornadoDamage = 0;
			if (reachPlayerBarrier == 1)
				attackPlayer = 1;
		}
		
		else if (tornadoLocation.collider.enabled == true) 
		{
			tornadoDamage = 1;
			if(reachPlayerBarrier == 1)
				attackPlayer = 0;
		}
		
		// Interval timer: at 30 fps (dt ≈ 0.033) the sum passes 0.3 after 10 frames, so a hit
		// lands every 11th frame, about 0.37 s apart.
		if (thunderDamage == 1 && spiderKilled == 0)
			if (tmpAttackSpeedThunder > attackSpeed)
        	{
        		tmpAttackSpeedThunder = 0;
				spiderHit(PlayerPrefs.GetFloat("thunderHitSpider"));
				
        	}else{tmpAttackSpeedThunder += 1 * Time.deltaTime;}
		
		if (fireBallDamage == 1 && spiderKilled == 0)
			if (tmpAttackSpeedFireBall > attackSpeed)
        	{
        		tmpAttackSpeedFireBall = 0;
				spiderHit(PlayerPrefs.GetFloat("skyFireBallHitSpider"));
        	}else{tmpAttackSpeedFireBall += 1 * Time.deltaTime;}		
		
		// The translate by zero leaves the spider frozen, and no animation is started while the
		// tornado holds it.
		if (tornadoDamage == 1)
			transform.Translate(Vector3.forward * Time.deltaTime * 0); 
		
		else if (tornadoDamage == 0)
		{
			if (spiderKilled == 0)
			{
				if (attackPlayer == 0)
				{
					if (damageByBullet == 0)
					{
						// Translate moves along the local forward axis, which the MoveUpdateTo
						// methods keep pointed at the current target.
						transform.Translate(Vector3.forward * Time.deltaTime * moveSpeed);
						animation["walk"].speed = animationWalkSpeed;
						animation.Play("walk");	
					}
					else if (damageByBullet == 1)
					{
						transform.Translate(Vector3.forward * Time.deltaTime * moveAttackByBulletSpeed);
						animation["damage"].speed = 0.5f;
						animation.Play("damage");	
					}
				}
				else if (attackPlayer == 1)
				{
					animation["attack_Melee"].speed = animationAttackSpeed;
					animation.Play("attack_Melee");
					
					// Same interval scheme as the spell ticks; each pass calls the player's Hit
					// with the damage read in Start.
					if (tmpAttackSpeed > attackSpeed)
		        	{
		        		tmpAttackSpeed = 0;
						((Game2_Player)player.GetComponent(typeof(Game2_Player))).Hit(damage);
		        	}else{tmpAttackSpeed += 1 * Time.deltaTime;}
				}
			}else if (spiderKilled == 1)//show point
			{
				// Moves the points label upward at 50 pixels per second, because GUI y grows
				// downward.
				targY -= Time.deltaTime *50;
			}
		}
	}
	
	
	/// <summary>
	/// The tag checks are independent ifs, so each trigger contact can only match the branch for
	/// its own tag.
	/// </summary>
	public void OnTriggerEnter(Collider other) 
	{
		if (other.gameObject.tag == "playerBarrier")
		{
			attackPlayer = 1;
			reachPlayerBarrier = 1;
		}
		
		if(other.gameObject.tag == "bullet")
		{
			// spiderHit runs before the alive check below, so the killing shot skips the damage
			// clip and spiderHit plays the death clip instead.
			spiderHit(rifleDamage);
			
			// This guard keeps only one reset coroutine pending, so rapid hits do not stretch or
			// stack the 0.3 s stagger.
			if (damageByBullet == 0)
			{
				damageByBullet = 1;
				displayHealthBar = 1;
				
				StartCoroutine(changeDamageByBulletTime(0.3f));
			}
			
			if (spiderKilled == 0)
			if(soundStatus != 0)
			{
				audio.clip = audioDamage;
				audio.Play();
			}
		}
		
		if(other.gameObject.tag == "innerbulletRocketLauncher")
		{
			spiderHit(rocketDamage);
				
			if (damageByBullet == 0)
			{
				damageByBullet = 1;
				displayHealthBar = 1;
				
				StartCoroutine(changeDamageByBulletTime(0.3f));
			}
			
			if (spiderKilled == 0)
			if(soundStatus != 0)
			{
				audio.clip = audioDamage;
				audio.Play();
			}
		}
		
		if(other.gameObject.tag == "bulletLaser")
		{
			spiderHit(laserDamage);
			
			if (damageByBullet == 0)
			{
				damageByBullet = 1;
				displayHealthBar = 1;
				
				StartCoroutine(changeDamageByBulletTime(0.3f));
			}
			
			if (spiderKilled == 0)
			if(soundStatus != 0){
				audio.clip = audioDamage;
				audio.Play();
			}
		}
		
		if (other.gameObject.tag == "shotLocation")
		{
			spiderHit(shotGunDamage);
			
			if (damageByBullet == 0)
			{
				damageByBullet = 1;
				displayHealthBar = 1;
				
				StartCoroutine(changeDamageByBulletTime(0.3f));
			}
			
			if (spiderKilled == 0)
			if(soundStatus != 0)
			{
				audio.clip = audioDamage;
				audio.Play();
			}
		}
		
		// These only raise flags; the turning itself happens each frame in Update.
		if (other.gameObject.tag == "changeDirectionToPlayer")
			changeToPlayerPosition = 1;
					
		if (other.gameObject.tag == "changeDirectionToA")
			changeToPositionA = 1;
			
		if (other.gameObject.tag == "changeDirectionToA2")
			changeToPositionA2 = 1;
			
		if (other.gameObject.tag == "changeDirectionToA3")
			changeToPositionA3 = 1;
			
		if (other.gameObject.tag == "changeDirectionToB")
			changeToPositionB = 1;
			
		if (other.gameObject.tag == "changeDirectionToB3")
			changeToPositionB3 = 1;
		
		if (other.gameObject.tag == "changeDirectionToC")
			changeToPositionC = 1;
			
		if (other.gameObject.tag == "changeDirectionToC3")
			changeToPositionC3 = 1;
	}
	
	
	
	
	/// <summary>
	/// Aims at the Host object, not at the player; LookRotation of the offset makes local forward
	/// point straight at it.
	/// </summary>
	public void MoveUpdateToPlayer ()
	{
		
		transform.rotation = Quaternion.LookRotation(host.position - transform.position);	
	}
	
	public void MoveUpdateToA ()
	{
		transform.rotation = Quaternion.LookRotation(locationA.position - transform.position);
	}
	
	public void MoveUpdateToA2 ()
	{
		transform.rotation = Quaternion.LookRotation(locationA2.position - transform.position);
	}
	
	public void MoveUpdateToA3 ()
	{
		transform.rotation = Quaternion.LookRotation(locationA3.position - transform.position);
	}
	
	public void MoveUpdateToB ()
	{
		transform.rotation = Quaternion.LookRotation(locationB.position - transform.position);
	}
	
	public void MoveUpdateToB3 ()
	{
		transform.rotation = Quaternion.LookRotation(locationB3.position - transform.position);
	}
	
	public void MoveUpdateToC ()
	{
		transform.rotation = Quaternion.LookRotation(locationC.position - transform.position);
	}
	
	public void MoveUpdateToC3 ()
	{
		transform.rotation = Quaternion.LookRotation(locationC3.position - transform.position);
	}
	
	/// <summary>
	/// The parameter hides the field of the same name; only the passed amount is applied here.
	/// </summary>
	public void spiderHit (float damage)
	{
		spiderHP -= damage;
		
		// With HP starting at 100, the bar tracks HP/100: a 25-point hit gives HP 75 and bar 0.75.
		barDisplay += damage / -100;
		
		// The spiderKilled check makes the death branch run once, even if later hits push HP
		// further below zero.
		if (spiderHP <= 0 && spiderKilled == 0)
		{
			if(soundStatus != 0){
				audio.clip = audioDie;
				audio.Play();
			}
			
			((Game2_Player)player.GetComponent(typeof(Game2_Player))).AddCash(increaseCash);
							
			// Disabling the collider stops further trigger hits while the death animation plays.
			transform.collider.enabled = false;
			spiderKilled = 1;
							
			StartCoroutine(Destroy(destroyTime));	
		}
	}
	
	/// <summary>
	/// Clears the stagger and hides the bullet health bar after _time seconds.
	/// </summary>
	public IEnumerator changeDamageByBulletTime(float _time)
    {    	
        yield return new WaitForSeconds(_time);
        
        damageByBullet = 0;
        displayHealthBar = 0;
		
    }

    /// <summary>
    /// Plays the death animation and spawns spiderDeath at once, then removes the spider after
    /// destroyTime, which is 2 s from Start.
    /// </summary>
    public IEnumerator Destroy (float _time)
    {
    	if (spiderKilled == 1)
    	{
    		animation.Play("death");
			Instantiate(this.spiderDeath, transform.position, transform.rotation);
		}
    
        yield return new WaitForSeconds(_time);
        // The argument is a GameObject, so this resolves to Unity's Object.Destroy and not to this
        // coroutine.
        Destroy(this.gameObject); 
    }
    
	public void OnGUI ()
	{
		// The bar shows during a bullet stagger or while thunder or fire ball is active, not all
		// the time.
		if (displayHealthBar == 1 || displayThunderHealthBar == 1 || displayFireBallHealthBar == 1)
		{
			// Places the bar 30 px left of and 50 px above the spider's screen point.
			GUI.BeginGroup(new Rect(screenPosition.x - 30, screenPosition.y - 50, size.x, size.y));
				GUI.Box(new Rect(0, 0, size.x, size.y), progressBarEmpty);
			
				// The inner group clips the full texture to size.x * barDisplay; at 0.75 that is
				// about 29.6 of 39.5 pixels.
				GUI.BeginGroup(new Rect(0, 0, size.x * barDisplay, size.y));
					GUI.Box(new Rect(0, 0, size.x, size.y),	progressBarFull);
				GUI.EndGroup();
			
			GUI.EndGroup();
		}
		
		if (spiderKilled == 1)
		{
			GetHitEffect += Time.deltaTime * 30;
			
			// Alpha stays at or above 1 until GetHitEffect reaches 50 (about 1.67 s), then falls
			// to 0 at 57 (1.9 s), just before the 2 s removal.
			GUI.color = new Color(1f, 1f, 1f, 1 - ( GetHitEffect - 50 ) / 7);
			GUI.skin = PointSkinShadow;
			// Drawn 2 px left of the main label with the shadow skin, giving a drop shadow.
			GUI.Label(new Rect(screenPosition.x + 8, screenPosition.y - 40 + targY , 80, 70), "+$" + Point);
			GUI.skin = PointSkin;
			GUI.Label(new Rect(screenPosition.x + 10, screenPosition.y - 40 + targY , 120, 120), "+$" + Point);
		}
	}
} // class spiderScript
