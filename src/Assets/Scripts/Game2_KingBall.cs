/*
 * Drives a slow projectile that moves along its local positive z and can either strike the player
 * or be shot down. Start looks up the scene objects named "demon3dsMaxMiniKING" and "Player" by
 * name, so both must exist or Start fails. Start also reads per-weapon damage from PlayerPrefs.
 * Reaching "playerBarrier" damages the player and removes the ball after 0.1 seconds. Player
 * projectiles lower bulletKINGHP through damageBulletKing. Both of these exits reset the king's
 * shootBall to 0, and a 40-second timer removes the ball otherwise.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class Game2_KingBall : MonoBehaviour 
{
	private Transform demonKING;
	public float moveSpeed = 5f;
	public int damage = 40;
	public float destroyTime = 1f;
	public Transform TheLoomDamage;
	private Transform player;
	public int stopMove;

	//DAMAGE
	public float rifleDamage;
	public float shotGunDamage;
	public float laserDamage;
	public float rocketDamage;
	public float bulletKINGHP;

	public GameObject smokie;
	
	public virtual void Start()
	{
		demonKING = GameObject.Find("demon3dsMaxMiniKING").transform;
		player = GameObject.Find("Player").transform;

		//DAMAGE START AND FIND INFO
		bulletKINGHP = 150f;
		// PlayerPrefs.GetFloat returns 0 for a missing key, so an unset weapon does no damage to
		// the ball.
		rifleDamage = PlayerPrefs.GetFloat("rifleWeaponDamageDemonMini");
		shotGunDamage = PlayerPrefs.GetFloat("shotGunWeaponDamageDemonMini");
		laserDamage = PlayerPrefs.GetFloat("laserWeaponDamageDemonMini");

		stopMove = 0;
		destroyTime = 40f;
		// Half a unit per second: over the 40-second lifetime the ball covers at most 20 units.
		moveSpeed = 0.5f;
		StartCoroutine(Destroy(destroyTime));
	}

	public virtual void Update () 
	{	
	    // Only stopMove == 1 freezes the ball; nothing shown here sets it, so the ball always
	    // moves.
	    if(stopMove != 1)
		transform.Translate(0f, 0f, moveSpeed * Time.deltaTime);
			
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z);
	}
	
	public virtual void OnTriggerEnter(Collider other) 
	{	
	   if (other.gameObject.tag == "playerBarrier") 
		{
		    // Lifts the ball to height 3.82 and pulls it 2 units back along world z, so the
		    // TheLoomDamage effect spawns at that adjusted spot.
		    var theHeight1 = 3.82f; 
			var newPos1 = transform.position; 
			newPos1.y = theHeight1; 
			transform.position = newPos1;
			
		    var nearerZ = transform.position.z - 2f;
			var nearerPos = transform.position; 
			nearerPos.z = nearerZ; 
			transform.position =  nearerPos;

			// Deals a fixed 35 to the player on every barrier contact, regardless of the weapon
			// damage values.
			player.GetComponent<Game2_Player>().Hit(35);		
			Instantiate(TheLoomDamage, transform.position, transform.rotation);
			// The ball lives 0.1 seconds more, and this coroutine clears shootBall before
			// destroying it.
			StartCoroutine(DestroyRocketLauncher(0.1f));
		}
	
		if (other.gameObject.tag == "bullet") 
		{	
	        damageBulletKing(rifleDamage);
		}
		
		if (other.gameObject.tag == "innerbulletRocketLauncher")
		{	
		    // Rocket hits use a fixed 30 rather than a PlayerPrefs value.
		    damageBulletKing(30);
		}
		
		if (other.gameObject.tag == "bulletLaser")
		{	
		    damageBulletKing(laserDamage);
		}
		
		if (other.gameObject.tag == "shotLocation")
		{	
		    damageBulletKing(shotGunDamage);
		}
    }
	
	/// <summary>
	/// This timeout path destroys the ball without touching shootBall, unlike DestroyRocketLauncher
	/// and damageBulletKing.
	/// </summary>
	public virtual IEnumerator Destroy(float _time)
	{
		yield return new WaitForSeconds(_time);
		Destroy(this.gameObject);	
	}
	
	public virtual IEnumerator DestroyRocketLauncher(float _time)
	{
		yield return new WaitForSeconds(_time);
		demonKING.GetComponent<demonMiniScript1>().shootBall = 0;
		Destroy(this.gameObject);	
	}
	
	//DAMAGE WEAPONS 
	public virtual void damageBulletKing(float damage)
	{
		// With rifleDamage 40, hits take 150 to 110, 70, 30 and then -10, so the fourth hit spawns
		// smokie and destroys the ball.
		bulletKINGHP -= damage;
		if(bulletKINGHP <= 0)
		{
			demonKING.GetComponent<demonMiniScript1>().shootBall = 0;
			Instantiate(smokie, transform.position, transform.rotation);
			Destroy(this.gameObject);
		}
	}
}
