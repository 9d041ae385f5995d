using UnityEngine;
using System.Collections;

public class orcScript : MonoBehaviour 
{

	//-----behavior variable----------
	public int soundStatus = 0;
	
	public float moveSpeed=0.5f;					//move speed setting- The higher the quicker.
	public float animationWalkSpeed =0.5f;			//animation walk speed setting- The higher the quicker.
	public int changeToPlayerPosition = 0; 			//This is for activate the change direction to player position function.
	public int changeToPositionA = 0;				//This is for activate the change direction to Patrol Location A function.
	public int changeToPositionA2 = 0;				//This is for activate the change direction to Patrol Location A2 function.
	public int changeToPositionA3 = 0;				//This is for activate the change direction to Patrol Location A3 function.
	public int changeToPositionB = 0;				//This is for activate the change direction to Patrol Location B function.
	public int changeToPositionB3 = 0;				//This is for activate the change direction to Patrol Location B3 function.
	public int changeToPositionC = 0;				//This is for activate the change direction to Patrol Location C function.
	public int changeToPositionC3 = 0;				//This is for activate the change direction to Patrol Location C3 function.
	public int attackPlayer = 0;					//Attack Player or Not
	public int damageByBullet = 0;					//Damage by bullet or not
	public float moveAttackByBulletSpeed=0.5f;		//the moving speed when the enemy damage by bullet
	public float animationAttackSpeed =0.35F;		//animation attack/damage speed setting- The higher the quicker.
	public int count = 0;							//for checking no of bullet touch enemy, not weapon.
	public float attackSpeed;						//The higher the slower.
	public float damage = 0;						//player damage by enemy.
	public int increaseCash; 						//The cash that the player will gain when the enemy has been killed.
	public float destroyTime = 1f;					//time that the enemy need to wait after killed.
	public AudioClip audioDamage;					//the audio sound clip file for the effect when damage 
	public AudioClip audioDie;						//the audio sound clip file for the effect when killed
	private Transform player;						//get player
	private Transform host;							//get host
	private float tmpAttackSpeed;					//Temporary attack speed
	public Transform orcDeath;						//The orc death effect prefabs
	public int orcKilled = 0;						//Kill orc status
	
	//----GUI--------
	public float barDisplay;
	public Vector2 size; 							// The size (width and height) of the Health Bar in pixels
	public Texture2D progressBarEmpty; 				// Background/Empty Health Bar texture
	public Texture2D progressBarFull;				// Foreground/Full Health Bar texture
	public Vector3 screenPosition;					// position of the label that will be displayed.
	public int displayHealthBar = 0;				// 1 is show healthbar
	public int displayThunderHealthBar = 0;			// 1 is show healthbar
	public int displayFireBallHealthBar = 0;		// 1 is show healthbar
	
	//-----Enemy movement-------------
	Transform locationA,locationA2,locationA3;	//this is for access the transform of gameobject locationA/locationA2/locationA3
	Transform locationB,locationB3;				//this is for access the transform of gameobject locationB/locationB3
	Transform locationC,locationC3;				//this is for access the transform of gameobject locationC/locationC3
	Transform speedMgr;
	/// <summary>
	/// Field initializers already give these values, and Unity replaces them with serialized
	/// inspector data after construction; Start then overwrites most of them again.
	/// </summary>
	public orcScript()
	{
		destroyTime = 1f;
		moveSpeed=0.5f;
		animationWalkSpeed =0.5f;
		moveAttackByBulletSpeed=0.5f;
		animationAttackSpeed =0.35F;
	}

	//--------END for game logic--------------
	
	
	
	
	private float tmpAttackSpeedThunder;			//Temporary thunder attack speed
	private float tmpAttackSpeedFireBall;			//Temporary fire ball attack speed
	
	public float warriorHP;							//orc HP
	public int thunderDamage = 0;					//thunder damage status
	Transform thunderLocation;						//thunder spell
	public int tornadoDamage = 0;					//tornado damage status	
	Transform tornadoLocation;						//tornado spell
	public float Point;
	//------GUI------------
	float GetHitEffect;
	float targY;
	public GUISkin PointSkin;
	public GUISkin PointSkinShadow;
	//------END GUI------------
	
	public float rifleDamage;						//Rifle damage
	public float shotGunDamage;						//Shotgun damage
	public float laserDamage;						//Laser Gun damage
	public float rocketDamage;						//Rocket Launcher damage
	public int reachPlayerBarrier;					//Reach the player barrier or not
	public int fireBallDamage;						//Fire ball damage status
	private Transform fireBallLocation;				//sky fire ball spell
	
	//---------------------start---------------
	public virtual void Start () 
	{
		// A missing "sound" key reads as 0, which keeps every clip below silent.
		soundStatus = PlayerPrefs.GetInt("sound");
		// These read the "Orc" keys, separate from orcIronScript's "OrcIron" keys; a missing key
		// gives 0 damage.
		rifleDamage = PlayerPrefs.GetFloat("rifleWeaponDamageOrc");
		shotGunDamage = PlayerPrefs.GetFloat("shotGunWeaponDamageOrc");
		laserDamage = PlayerPrefs.GetFloat("laserWeaponDamageOrc");
		rocketDamage = PlayerPrefs.GetFloat("rocketWeaponDamageOrc");
		// Label text only; AddCash pays increaseCash, so Point and increaseCash must stay equal
		// (both 200).
		Point = 200;
		thunderDamage = 0;
		tornadoDamage = 0;
		warriorHP = 100f;
		// Find matches active objects by exact name; a missing one makes .transform throw and
		// leaves every later field unset.
		thunderLocation = GameObject.Find("ThunderLocation").transform;
		tornadoLocation = GameObject.Find("TornadoLocation").transform;
		fireBallLocation = GameObject.Find("skyFireBallLocation").transform;
		size = new Vector2(39.5f,15.5f);
		displayHealthBar = 0;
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
		// These override both the constructor values and the inspector values.
		destroyTime = 2f;
		attackSpeed= 0.3f;
		damage = PlayerPrefs.GetFloat("playerDamageByOrc");
		increaseCash = 200;
		damageByBullet = 0;
		
		// Throws if SpeedManager has no speedManagerScript, because the null result is
		// dereferenced.
		moveSpeed = ((speedManagerScript) speedMgr.GetComponent(typeof(speedManagerScript))).warriorSpeed;
		moveAttackByBulletSpeed = 0.1f;
		animationWalkSpeed = 1.5f;
		animationAttackSpeed = 0.75f;
		
	}
	
	
	//---------------------start---------------
	
	//---------------------update---------------
	public virtual void Update () {
		// GUI y runs downward: with height 600, screen y 100 becomes GUI y 500.
		screenPosition = Camera.main.WorldToScreenPoint(transform.position);
		screenPosition.y = Screen.height - screenPosition.y;
		
		//--------Enemy movement-----------
		if(changeToPositionC == 1)
			MoveUpdateToC();
		
		// Each active flag in this list overwrites the rotation and nothing here clears a flag, so
		// the last matching check wins and the Host heading beats every waypoint.
		if(changeToPositionC3== 1)
			MoveUpdateToC3();
		
		if(changeToPositionB == 1)
			MoveUpdateToB();
		
		if(changeToPositionB3 == 1)
			MoveUpdateToB3();
		
		if(changeToPositionA == 1)
			MoveUpdateToA();
		
		if(changeToPositionA2 == 1)
			MoveUpdateToA2();
		
		if(changeToPositionA3 == 1)
			MoveUpdateToA3();
		
		if(changeToPlayerPosition == 1)
			MoveUpdateToPlayer();
		//------------------------------------
		
		
		//---------- logic of warrior--------------
		
			if(fireBallLocation.collider.enabled == false)
			{
				fireBallDamage = 0;
				displayFireBallHealthBar = 0;
			}
			else if(fireBallLocation.collider.enabled == true)
			{
				fireBallDamage = 1;
				displayFireBallHealthBar = 1;
			}
			
			// Spell activity comes only from the collider's enabled flag; the damage and bar flags
			// mirror it every frame.
			if(thunderLocation.collider.enabled == false)
			{
				thunderDamage = 0;
				displayThunderHealthBar = 0;
			}
			else if(thunderLocation.collider.enabled == true)
			{
				thunderDamage = 1;
				displayThunderHealthBar = 1;
			}
			
			if(tornadoLocation.collider.enabled == false)
			{
				tornadoDamage = 0;
				// Tornado off: an orc that reached the barrier attacks again; while the tornado is
				// on, the attack is suspended.
				if(reachPlayerBarrier == 1)
					attackPlayer = 1;
			}
			else if(tornadoLocation.collider.enabled == true)
			{
				tornadoDamage = 1;
				if(reachPlayerBarrier == 1)
					attackPlayer = 0;
			}
			
			if(thunderDamage == 1 && orcKilled ==0)
			{
				// Seconds accumulate until they pass attackSpeed, then one hit lands and the timer
				// resets. The hit frame adds no time, so 0.3 gives a hit every 0.3 s plus a frame.
				if(tmpAttackSpeedThunder > attackSpeed)
				{
					
					tmpAttackSpeedThunder = 0;
					warriorHit(PlayerPrefs.GetFloat("thunderHitOrc"));
				}
				else
					tmpAttackSpeedThunder += 1*Time.deltaTime;
			}
			
			// Same timer scheme as thunder, with its own counter so the two spells tick
			// independently.
			if(fireBallDamage == 1 && orcKilled ==0)
			{
				if(tmpAttackSpeedFireBall >attackSpeed)
				{
					tmpAttackSpeedFireBall = 0;
					warriorHit(PlayerPrefs.GetFloat("skyFireBallHitOrc"));
				}
				else
					tmpAttackSpeedFireBall += 1*Time.deltaTime;
			}
			
			// The tornado freezes position and animation, also after death.
			if(tornadoDamage == 1)
			{
			//do nothing
				transform.Translate(Vector3.forward * Time.deltaTime*0);
			}	
		
			else if(tornadoDamage == 0)
			{		
				if(orcKilled ==0)
				{
					if(attackPlayer == 0)
					{
						
						// While staggered, the orc creeps at moveAttackByBulletSpeed (0.1 after
						// Start) instead of moveSpeed.
						if(damageByBullet == 0)
						{
							transform.Translate(Vector3.forward * Time.deltaTime*moveSpeed);
							animation["Walk"].speed =animationWalkSpeed;
							animation.Play("Walk");
						}
					
						else if (damageByBullet == 1)
						{
							transform.Translate(Vector3.forward * Time.deltaTime*moveAttackByBulletSpeed);
							animation["Demage"].speed =0.5f;
							animation.Play("Demage");
						}
					}
					else if(attackPlayer == 1)
					{
						animation["Attack"].speed = animationAttackSpeed;
						animation.Play("Attack");
						// Player hits use the same timer scheme at attackSpeed intervals while the
						// orc is at the barrier.
						if(tmpAttackSpeed > attackSpeed)
						{
							tmpAttackSpeed = 0;
							((Game2_Player) player.GetComponent(typeof(Game2_Player))).Hit(damage);
						}
						else
							tmpAttackSpeed = tmpAttackSpeed + 1*Time.deltaTime;
					}
				}
				else if(orcKilled ==1)
				{
					// Raises the "+$" label 50 screen px per second.
					targY -= Time.deltaTime*(50);
				}
				
			//---------- END logic of warrior--------------
			}
	}
	
	//---------------------update---------------
	
	
	
	public virtual void OnTriggerEnter(Collider other)
    {
		// reachPlayerBarrier persists, so the tornado logic can later pause and resume the attack.
		if(other.gameObject.tag == "playerBarrier")
		{
			attackPlayer = 1;
			reachPlayerBarrier = 1;
		}
		
	  //get hit bullet
	   if(other.gameObject.tag == "bullet")
	   {
			// Each contact deals damage; only the first one in a stagger starts the 0.3 s
			// coroutine, so overlapping hits neither stack nor extend it.
			warriorHit(rifleDamage);
			if(damageByBullet == 0)
			{
				damageByBullet = 1;
				displayHealthBar = 1;
				StartCoroutine(changeDamageByBulletTime(0.3f));
			}
			
			// warriorHit ran first, so a killing shot has already set orcKilled and the death clip
			// keeps playing.
			if(orcKilled == 0)
			{
				if(soundStatus != 0)
				{
					audio.clip = audioDamage;
					audio.Play();
				}
			}
	   }
	   
	    if(other.gameObject.tag == "innerbulletRocketLauncher")
	   {
			warriorHit(rocketDamage);
			if(damageByBullet == 0)
			{
				damageByBullet = 1;
				displayHealthBar = 1;
				StartCoroutine(changeDamageByBulletTime(0.3f));
			}
			
			if(orcKilled == 0)
			{
				if(soundStatus != 0)
				{
					audio.clip = audioDamage;
					audio.Play();
				}
			}
	   }
	   
	   if(other.gameObject.tag == "bulletLaser")
       {
			warriorHit(laserDamage);
			if(damageByBullet == 0)
			{
				damageByBullet = 1;
				displayHealthBar = 1;
				StartCoroutine(changeDamageByBulletTime(0.3f));
			}
			if(orcKilled == 0)
			{
				if(soundStatus != 0)
				{
					audio.clip = audioDamage;
					audio.Play();
				}
			}
	   }
	   
	   if(other.gameObject.tag == "shotLocation")
       {
			warriorHit(shotGunDamage);
			if(damageByBullet == 0)
			{
				damageByBullet = 1;
				displayHealthBar = 1;
				StartCoroutine(changeDamageByBulletTime(0.3f));
			}
			if(orcKilled == 0)
			{
				if(soundStatus != 0)
				{
					audio.clip = audioDamage;
					audio.Play();
				}
			}
	   }
	   
		//-----Enemy movement-----
		if(other.gameObject.tag == "changeDirectionToPlayer")
			changeToPlayerPosition = 1;
		
		if(other.gameObject.tag == "changeDirectionToA")
			changeToPositionA = 1;
		
		if(other.gameObject.tag == "changeDirectionToA2")
			changeToPositionA2 = 1;
		
		if(other.gameObject.tag == "changeDirectionToA3")
			changeToPositionA3 = 1;
		
		if(other.gameObject.tag == "changeDirectionToB")
			changeToPositionB = 1;
		
		if(other.gameObject.tag == "changeDirectionToB3")
			changeToPositionB3 = 1;
		
		if(other.gameObject.tag == "changeDirectionToC")
			changeToPositionC = 1;
		
		if(other.gameObject.tag == "changeDirectionToC3")
			changeToPositionC3 = 1;
		
		if(other.gameObject.tag == "playerBarrier")
			attackPlayer = 1;
		//-------- END Enemy movement------------
	}	
	
	
	public virtual System.Collections.IEnumerator changeDamageByBulletTime(float _time)
	{
		// Ends the stagger; only the bullet bar is hidden here, the spell bars follow Update.
		yield return new WaitForSeconds(_time);
		damageByBullet = 0;
		displayHealthBar = 0;
	}
	
	//for destroy the orc
	public virtual System.Collections.IEnumerator Destroy ( float _time) 
	{
		//play animation
		if(orcKilled == 1)
		{
			// When started from warriorHit, orcKilled is already 1, so the death animation and
			// effect play.
			animation.Play("Die01");
			Instantiate(orcDeath,transform.position,transform.rotation);
		}
		yield return new WaitForSeconds(_time);
		// This calls Object.Destroy, not this coroutine, because the argument is not a float.
		Destroy (this.gameObject);
	}
	
	//This is for update of an objects Rotation with HOST Position
	public virtual void MoveUpdateToPlayer() 
	{


		// Faces Host rather than Player. At zero distance LookRotation receives a zero vector.
		transform.rotation = Quaternion.LookRotation(host.position - transform.position);
		
	}
	
	//Returns enemy to waypoint A
	//This is for update of an objects Rotation with Patrol point Position
	public virtual void MoveUpdateToA()
	{
		
		transform.rotation = Quaternion.LookRotation(locationA.position - transform.position);
		
	}
	
	//Returns enemy to waypoint A
	//This is for update of an objects Rotation with Patrol point Position
	public virtual void MoveUpdateToA2()
	{
		
		transform.rotation = Quaternion.LookRotation(locationA2.position - transform.position);
		
	}
	
	
	
	//Returns enemy to waypoint A
	//This is for update of an objects Rotation with Patrol point Position
	public virtual void MoveUpdateToA3() 
	{
		
		transform.rotation = Quaternion.LookRotation(locationA3.position - transform.position);
		
	}
	
	//Returns enemy to waypoint B
	//This is for update of an objects Rotation with Patrol point Position
	public virtual void MoveUpdateToB()
	{
		
		transform.rotation = Quaternion.LookRotation(locationB.position - transform.position);
		
	}
	
	
	//Returns enemy to waypoint B
	//This is for update of an objects Rotation with Patrol point Position
	public virtual void MoveUpdateToB3()
	{
		
		transform.rotation = Quaternion.LookRotation(locationB3.position - transform.position);
		
	}
	
	
	//Returns enemy to waypoint C
	//This is for update of an objects Rotation with Patrol point Position
	public virtual void MoveUpdateToC()
	{
		
		transform.rotation = Quaternion.LookRotation(locationC.position - transform.position);
		
	}
	
	//Returns enemy to waypoint C
	//This is for update of an objects Rotation with Patrol point Position
	public virtual void MoveUpdateToC3() 
	{
		
		transform.rotation = Quaternion.LookRotation(locationC3.position - transform.position);
		
	}
	
	
	//Orc been hit
	public virtual void warriorHit(float damage) 
	{
		warriorHP -= damage;
		// The bar is scaled for 100 max HP: 40 damage moves barDisplay from 1 to 0.6, about 23.7
		// of 39.5 px.
		barDisplay += damage/-100;
		// orcKilled makes the reward, collider shutdown and destruction happen only once, although
		// HP keeps dropping on later hits.
		if(warriorHP <= 0 && orcKilled == 0)
		{
			if(soundStatus != 0)
			{
				audio.clip = audioDie;
				audio.Play();
			}
			
			((Game2_Player) player.GetComponent(typeof(Game2_Player))).AddCash(increaseCash);
			// With its own collider off the orc ignores later bullets and waypoints; spell ticks
			// in Update stop on orcKilled.
			transform.collider.enabled = false;
			orcKilled = 1;
			StartCoroutine(Destroy(destroyTime));
		
		}
   }
	
	public virtual void OnGUI () 
	{
		// Any of the three sources (bullet stagger, thunder, fire ball) shows the bar.
		if(displayHealthBar == 1 || displayThunderHealthBar == 1 ||displayFireBallHealthBar == 1)
		{
			// The offset places the bar 30 px left of and 50 px above the orc's screen point.
			GUI.BeginGroup(new Rect(screenPosition.x - 30 , screenPosition.y - 50, size.x, size.y )); // Start the group that will clip/cover the foreground Heath Bar
		   //draw background
		    GUI.Box(new Rect(0,0, size.x,size.y), progressBarEmpty);
		     //draw the filled-in part:
		    GUI.BeginGroup(new Rect(0, 0, size.x * barDisplay, size.y));
		        // Drawn inside the inner group, so only the barDisplay fraction of the width
		        // shows.
		        GUI.Box(new Rect(0,0, size.x,size.y), progressBarFull);
		    GUI.EndGroup();
		   GUI.EndGroup();
		}
	   
	    //------- shot! text---------
	   if(orcKilled == 1)
	   {
		   GetHitEffect += Time.deltaTime*30;
		   // Alpha stays at 1 or above until GetHitEffect passes 50 and reaches 0 at 57.
		   // GetHitEffect grows on each OnGUI call, which may run several times per frame.
		   GUI.color = new Color(1,1,1,1-(GetHitEffect -50)/7);
		   // The shadow is drawn first and 2 px further left, then the main label is drawn on top.
		   GUI.skin = PointSkinShadow;
		   GUI.Label (new Rect (screenPosition.x + 8, screenPosition.y-40 + targY, 80, 70),"+$" + Point);
		   GUI.skin = PointSkin;
		   GUI.Label (new Rect (screenPosition.x + 10, screenPosition.y-40 + targY, 120, 120),"+$" + Point);
	   }
	   //------- ENDshot! text---------
	
	}
	//---------------HIT LOGIC END-------------
	
}
