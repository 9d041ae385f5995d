/*
 * Turns touches into shots and keeps the player's health and end-of-level state. Start reads
 * health and one fire delay per weapon from PlayerPrefs, then looks up the WeaponManager and
 * SkillManager objects by name. Each Update walks the new touches of the frame. A touch that one
 * of those managers flagged as landing on its button is used up. Otherwise, once enough time has
 * passed, a projectile of the current weapon is spawned toward the touched point. Hit and
 * WinGameLevel both set gameOver and ask for the "Levels" scene, so at most one of them ends the
 * level.
 */
using UnityEngine;

[System.Serializable]
public class Game2_Player : MonoBehaviour {

	/// <summary>
	/// 0 while playing, 1 once the level has ended; Update, Hit and WinGameLevel do nothing further
	/// after it is set.
	/// </summary>
	public int gameOver;
	public float playerHealth;

	//one projectile prefab a weapon: 0 rifle, 1 shotgun, 2 laser, 3 rocket
	public GameObject[] weaponBullet;
	/// <summary>
	/// Minimum seconds between shots, by the same index as weaponBullet; a rate missing from
	/// PlayerPrefs reads 0, so that weapon has no delay.
	/// </summary>
	public float[] weaponFireRate;

	/// <summary>
	/// Seconds since the last shot; starting at 100 lets the first touch fire at once unless a rate
	/// is 100 or more.
	/// </summary>
	private float tmpFireTime;
	private Transform weaponMgr;
	private Transform skillMgr;

	public void Start () 
	{
		gameOver = 0;
		// A missing key reads 0, so with no saved health the first Hit already brings health to 0
		// or below and ends the level.
		playerHealth = PlayerPrefs.GetFloat("playerHealth");

		weaponFireRate = new float[] { PlayerPrefs.GetFloat("rifleFireRate"), PlayerPrefs.GetFloat("shotGunFireRate"),
			PlayerPrefs.GetFloat("laserFireRate"), PlayerPrefs.GetFloat("rocketFireRate") };
		tmpFireTime = 100;

		// These names match the manager objects that Scenes.Level builds below the field.
		weaponMgr = GameObject.Find("WeaponManager").transform;
		skillMgr = GameObject.Find("SkillManager").transform;
	}

	//runs after the weapon and skill managers, which mark the touches on their buttons
	public void Update () 
	{
		// The timer keeps counting after the game is over, because it is advanced before that
		// check.
		tmpFireTime += Time.deltaTime;

		if (gameOver != 0)
			return;

		weaponManager weapons = (weaponManager)weaponMgr.GetComponent(typeof(weaponManager));
		skillManager skills = (skillManager)skillMgr.GetComponent(typeof(skillManager));

		for (int i = 0; i < Input.touchCount; i++)
		{
			// Only touches that start this frame count; moves and releases never shoot.
			if (Input.GetTouch(i).phase != TouchPhase.Began)
				continue;

			// A touch on a weapon or skill button is used up here instead of firing. Both flags
			// are cleared, so one marked touch cancels at most one shot.
			if (weapons.cancelShootWM == 1 || skills.cancelShootSM == 1)
			{
				weapons.cancelShootWM = 0;
				skills.cancelShootSM = 0;
			}
			else if (tmpFireTime >= weaponFireRate[weapons.weaponChoice])
			{
				// After a shot the timer restarts at 0, so with a nonzero rate any further new
				// touch in the same frame cannot fire.
				tmpFireTime = 0;

				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				RaycastHit hit = new RaycastHit();
				// If nothing with a collider lies within 100 units, the target is the point 100
				// units along the touch ray.
				Vector3 target = Physics.Raycast(ray, out hit, 100) ? hit.point : ray.origin + ray.direction * 100;

				//the shotgun's blast stands where it is aimed; the others fly there from the player
				Vector3 from = weapons.weaponChoice == 1 ? target : transform.position;
				// The rotation faces from the target back toward the player.
				Instantiate(weaponBullet[weapons.weaponChoice], from, Quaternion.LookRotation(transform.position - target));
			}
		}
	}

	public void Hit (float damage)
	{
		if (gameOver != 0)
			return;

		playerHealth -= damage;

		if (playerHealth <= 0)
		{
			gameOver = 1;
			// Health reaching 0 or below ends the level and requests the level-select scene.
			Application.LoadLevel("Levels");
		}
	}

	public void AddCash (int cash)
	{
		// A missing total reads 0, so the first reward starts the saved cash at that amount.
		PlayerPrefs.SetInt("totalPlayerCash", PlayerPrefs.GetInt("totalPlayerCash") + cash);
	}

	public void WinGameLevel (int level)
	{
		if (gameOver != 0)
			return;

		// Winning latches gameOver the same way as dying, so a later Hit cannot load the scene a
		// second time.
		gameOver = 1;
		Application.LoadLevel("Levels");
	}
}
