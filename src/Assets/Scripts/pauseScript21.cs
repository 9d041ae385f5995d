using UnityEngine;

// I have split the pauseScript into pauseScript, 2, 21, and 3. 
// pauseScript(Skill bars and skills) is applied to each weapon sprite's script ex. RifleSprite's pauseScript script
public class pauseScript21 : MonoBehaviour {
	// Skill reload buff variables.
	// These 3 skill's variables is the location of text skills, to be purchased exclusively on each weapon skills.
	public GameObject thunderText;
	public GameObject tornadoText;
	public GameObject fireballText;
	// Reload speed of each skill to be buffed once purchased on corresponding weapon skill.
	public float skillReloadSpeedThunder;
	public float skillReloadSpeedTornado;
	public float skillReloadSpeedFireBall;
	// Upgrade level of each skill's reload speed.
	public int upgradeThunderLevelSpd;
	public int upgradeTornadoLevelSpd;
	public int upgradeFireBallLevelSpd;
	// To determine if music & sound is alllowed, true/false
	public int soundStatus;
	// SkillMgr.cs manages the skill firing.
	private Transform skillMgr;
	// Pause sound clip when pause button is hit.
	public AudioClip pauseSound;
	// To factor paused if true, checks ads.
	public int noAdsNow;
	
	public GameObject pauseButton;
	public GameObject resumeButton;
	public GameObject exitToLevelButton;
	
	// All left/right weapon button's locations.
	public GameObject weaponLeft;
	public GameObject weaponRight;
	// All skill button location.
	public GameObject skillThunder;
	public GameObject skillTornado;
	public GameObject skillFireBall;
	// Determines if skill is GUI switched, is that tornado/fireball sprite skill purchased?
	public int skillTornadoSwitched;
	public int skillFireBallSwitched;

	// Each skill's lifespan to be then converted to progress bar values.
	public float skillThunderLife;
	// Progress bar values of each skill.
	public float barSkillThunderDisplay;
	// Each skill progress bar texture locations, background, and actual outcome.
	public Vector2 pos;
	public Vector2 size;
	public Texture2D skillProgressBarEmpty;
	public Texture2D skillProgressBarFull;
	// 2 * thunder but for tornado with it's own variables.
	public float skillTornadoLife;
	public float barSkillTornadoDisplay;
	public Vector2 pos2;
	public Vector2 size2;
	// 3 * thunder but for fireball with it's own variables.
	public float skillFireBallLife;
	public float barSkillFireBallDisplay;
	public Vector2 pos3;
	public Vector2 size3;
	// Each skill's background will be set to true to be visible then disappear once reload to display normal image.
	public GameObject skillOneBG;
	public GameObject skillTwoBG;
	public GameObject skillThreeBG;
	// While pausing, each skill will not be able to be used, for this will factor in so each skill will not be able to re-charge.
	public int hitPause;
	// These 2 factors to determine if weapons is purchased or not, this is the string for IF statement.
	public int checksShotGunWeaponPurchased2;
	public int checksLaserGunWeaponPurchased2;
	
	// Strike locations for activateSkillAngle.cs each skill.
	public GameObject thunderLocation;
	public GameObject tornadoLocation;
	public GameObject skyFireBallLocation;
	
	// Use this for initialization
	void Start () {
		// All PlayerPrefs.GetInt variables are carried over all scenes, not just this scene, to install store's statements / upgrades.
		upgradeThunderLevelSpd = PlayerPrefs.GetInt("upgradeThunder", 0);
		// UpgradeSpeedSkill statements are declare by UpgradedLevel.
		upgradeTornadoLevelSpd = PlayerPrefs.GetInt("upgradeTornado", 0);
		upgradeFireBallLevelSpd = PlayerPrefs.GetInt("upgradeFireball", 0);
		
		// to check if adds removed or not. no ads = 1, not removed = 0;
		noAdsNow = PlayerPrefs.GetInt("NoAds", 0);

		// upgrades each skill's speed respectively.
		if (upgradeThunderLevelSpd < 5) skillReloadSpeedThunder = 3.3f;		
		else if (upgradeThunderLevelSpd < 8) skillReloadSpeedThunder = 5;		
		else if (upgradeThunderLevelSpd <= 10) skillReloadSpeedThunder = 10;		
		else skillReloadSpeedThunder = 5;

		// Same tiers as thunder above. Levels below 5 (negatives included) give 3.3, 5 to 7 give
		// 5, 8 to 10 give 10, and any level above 10 gives 5. The bar gains speed/100 per second,
		// so from empty it fills in about 30 seconds at 3.3 and in 10 seconds at 10.
		if (upgradeTornadoLevelSpd < 5) skillReloadSpeedTornado = 3.3f;		
		else if (upgradeTornadoLevelSpd < 8) skillReloadSpeedTornado = 5;		
		else if (upgradeTornadoLevelSpd <= 10) skillReloadSpeedTornado = 10;		
		else skillReloadSpeedTornado = 5;

		if (upgradeFireBallLevelSpd < 5) skillReloadSpeedFireBall = 3.3f;		
		else if (upgradeFireBallLevelSpd < 8) skillReloadSpeedFireBall = 5;		
		else if (upgradeFireBallLevelSpd <= 10) skillReloadSpeedFireBall = 10;		
		else skillReloadSpeedFireBall = 5;
				
		// The default 0 applies when the key was never saved, so every sound check below stays
		// silent until a non-zero value is stored.
		soundStatus = PlayerPrefs.GetInt("sound", 0);
		
		// find the skill manager transform to be called in this update function.
		skillMgr = GameObject.Find("SkillManager").transform;
		
		// Update reads flags from a skillManager component on the object found above, so the scene
		// needs an active object named SkillManager that carries one.
		hitPause = 0;
		
		// need this each scene to be called.
		checksShotGunWeaponPurchased2 = PlayerPrefs.GetInt("shotGunPurchased", 0);
		// Update treats only the exact value 99 as purchased. The default 0 or any other number
		// keeps the tornado or fireball button disabled every frame.
		checksLaserGunWeaponPurchased2 = PlayerPrefs.GetInt("laserGunPurchased", 0);
		
		// Progress bar values starting values.
		barSkillThunderDisplay = 0;
		barSkillTornadoDisplay = 0;
		barSkillFireBallDisplay = 0;
		// pause & quiz buttons are disabled until alerted next statement
		exitToLevelButton.SetActive(false);
		resumeButton.SetActive(false);	
		// Skill's switch bool are disabled until overriden by skillsGUI.
		skillTornadoSwitched = 0;
		skillFireBallSwitched = 0;
	}
	
	// Update is called once per frame.
	void Update () {
		// Checks how many fingers are touching the screen.
        for (int i = 0; i < Input.touchCount; i++)
        {
			// Creates a raycast on every ray coming from camera, specifically main camera that will detect fingers touching the screen.
			Ray myRay;
			// Only touches in their Began phase are handled, so a finger held on a button acts
			// once rather than every frame.
			RaycastHit myHit;
		
			// Used for touch screens.
			if (Input.GetTouch(i).phase == TouchPhase.Began)
			{
				// Create a ray from camera, Camera.main.ScreenPointToRay will detect where the finger/mouse is touching the screen will create a ray to that area only.
				myRay = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				
				// If the ray from the camera, from previous variable, and is within 100 units.
				if(Physics.Raycast(myRay, out myHit, 100)) 
				{
					// If that ray hits the collider of the object with the tag pauseButton...
					if (myHit.collider.gameObject.tag == "pauseButton")
					{
						// for sound after this.
						if(soundStatus != 0)
						{
							// Switch audio clip from this script to the one specified in Unity inspector pauseSound attatched to this particular script.
							audio.clip = pauseSound;
						
							// Play the sound.
							audio.Play();
						}
						// Initially hitPause's variable is to 0, this is how they are allowed to charge their own skills.
						
						// upon pause button, hitPause will be overriden to = 1 and not able to charge skills.
						hitPause = 1;					
						// The entire game will be stopped than the character will then just freeze in time..
						Time.timeScale = 0;
						// Then disable the pause button collider, meaning there is no use to click it anymore, since game is already paused.
						pauseButton.collider.enabled = false;
						// Pause buttons (Resume / Exit Level) will then be enabled.
						exitToLevelButton.SetActive(true);
						resumeButton.SetActive(true);
						// Weapon will not switched while paused.
						weaponLeft.collider.enabled = false;
						weaponRight.collider.enabled = false;
					}
					
					// If the ray from the raycast and the object with tag resumeButton collides...
					if (myHit.collider.gameObject.tag == "resumeButton")
					{
						// same purpose above, but for resume rather than paused.
						if(soundStatus != 0)
						{
							// Setting the clip before Play makes this AudioSource play pauseSound,
							// whatever clip it held before.
							audio.clip = pauseSound;
							audio.Play();
						}
						
						// hitPause is consistently 0 unless upon pause button is hit, skills with charge.
						hitPause = 0;						
						// Resume, default time scale to reset the time, now world actually runs.
						Time.timeScale = 1;
						// pause button collider is turned back on and able to be touched then...
						pauseButton.collider.enabled = true;
						// The 2 buttons, resume and exit level will dissappear, not needed anymore therefore...
						exitToLevelButton.SetActive(false);
						resumeButton.SetActive(false);
						// weapons allowed to be switched back.
						weaponLeft.collider.enabled = true;
						weaponRight.collider.enabled = true;
					}
					// After the exit button, reset everything.
					if (myHit.collider.gameObject.tag == "quitPlayButton")
					{
						// With sound..
						if(soundStatus != 0)
						{
							audio.clip = pauseSound;
							audio.Play();
						}
						
						// Admob ad will pop up upon exit to level select unless ads were removed.
						if (noAdsNow != 1)
						{
							// show ad.
							AdmobAd.Instance().ShowInterstitialAd();
						}
						
						// Time.timeScale is global and carries into the next scene, so it is set
						// back to 1 before Levels loads. Left at 0, the loaded scene would stay
						// frozen.
						hitPause = 0;						
						Time.timeScale = 1;
						
						pauseButton.collider.enabled = true;
						exitToLevelButton.SetActive(false);
						resumeButton.SetActive(false);
						weaponLeft.collider.enabled = true;
						weaponRight.collider.enabled = true;
						
						// exit the game / level select.
						Application.LoadLevel("Levels");
					}
		
				}		
			}
		}
		
		// Calls the each skill's reload function to be reloaded while in game to be stored in it's progress battle respectively.
		if (((skillManager)skillMgr.GetComponent(typeof(skillManager))).reloadThunder == 1)
		{			
			// skillManager sets reloadThunder to 1. Emptying the bar and clearing the flag here
			// means each raise resets the bar once. Doing this before the charge checks lets the
			// same frame disable the button when not paused.
			barSkillThunderDisplay = 0;			
			((skillManager)skillMgr.GetComponent(typeof(skillManager))).reloadThunder = 0;
		}

		if (((skillManager)skillMgr.GetComponent(typeof(skillManager))).reloadTornado == 1)
		{			
			barSkillTornadoDisplay = 0;			
			((skillManager)skillMgr.GetComponent(typeof(skillManager))).reloadTornado = 0;
		}
		if (((skillManager)skillMgr.GetComponent(typeof(skillManager))).reloadFireBall == 1)
		{			
			barSkillFireBallDisplay = 0;			
			((skillManager)skillMgr.GetComponent(typeof(skillManager))).reloadFireBall = 0;
		}
		
		// if skill too full, don't still charging, otherwise charge it.
		if (barSkillThunderDisplay <= 1 && hitPause == 0)
		{
			// charge thunder skill.
			reloadThunder(skillReloadSpeedThunder * Time.deltaTime);
			
			// this skill's background will become visible.
			skillOneBG.SetActive(true);
			// it's skill button is disabled.
			skillThunder.collider.enabled = false;
		}
		// else if skill full, being able to be fired.
		else if (barSkillThunderDisplay >= 1)
		{
			// background hid.
			skillOneBG.SetActive(false);
			// button is enabled.
			skillThunder.collider.enabled = true;
		}

		/// like previous except shotgun = tornado
		if (checksShotGunWeaponPurchased2 == 99)
		{
			// A bar of exactly 1 still takes the charge branch for one more frame, so it ends a
			// little above 1 before the next frame enables the button. While hitPause is 1 and the
			// bar is under 1, neither branch runs, so the background and collider keep their last
			// state.
			if (barSkillTornadoDisplay <= 1 && hitPause == 0)
			{
				reloadTornado(skillReloadSpeedTornado * Time.deltaTime);
				
				skillTwoBG.SetActive(true);
				skillTornado.collider.enabled = false;
			}
			else if (barSkillTornadoDisplay >= 1)
			{
				skillTwoBG.SetActive(false);
				skillTornado.collider.enabled = true;
			}
		}
		// if not purchased, button need to be disabled until not purchased just like laser gun below ex.
		else skillTornado.collider.enabled = false;
		// Laser = fireball.	
		if (checksLaserGunWeaponPurchased2 == 99)
		{
			// Fireball follows the same rule with the laser gun flag. Without a purchase its
			// collider is forced off every frame and its bar never charges.
			if (barSkillFireBallDisplay <= 1 && hitPause == 0)
			{
				reloadFireBall(skillReloadSpeedFireBall * Time.deltaTime);
				
				skillThreeBG.SetActive(true);
				skillFireBall.collider.enabled = false;
			}
			else if (barSkillFireBallDisplay >= 1)
			{
				skillThreeBG.SetActive(false);
				skillFireBall.collider.enabled = true;
			}
		}
		else skillFireBall.collider.enabled = false;
	}

	
	/// <summary>
	/// Called only on unpaused frames with speed times Time.deltaTime. Life keeps falling on every
	/// call, past 0 as well, and nothing in this class raises it. Once it reaches 100, later
	/// reloads move the bar from their first frame.
	/// </summary>
	public virtual void reloadThunder(float _reload)
	{
		// minus the lifespan to show the reload
		skillThunderLife -= _reload;
		
		// The bar only advances once life is 100 or less. A life above 100 delays the first
		// progress: life 130 at speed 5 waits 6 seconds.
		if (skillThunderLife <= 100)
		{
			// scale the reload amount to 0..1 for the progress bar.
			barSkillThunderDisplay += _reload/100;
		}
	}
	

	// fireball and tornado does the same thing except different variables for each in my case.
	public virtual void reloadTornado(float _reload2)
	{
		skillTornadoLife -= _reload2;
		
		if (skillTornadoLife <= 100)
		{
			barSkillTornadoDisplay += _reload2/100;
		}
	}
	
	public virtual void reloadFireBall(float _reload3)
	{
		skillFireBallLife -= _reload3;
		
		if (skillFireBallLife <= 100)
		{
			barSkillFireBallDisplay += _reload3/100;
		}
	}
}
