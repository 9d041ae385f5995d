/*
 * Runs the in-game pause menu from touch input and keeps the recharge display for three skills.
 * Start loads saved settings and turns each skill's upgrade level into a recharge speed. Update
 * raycasts each newly begun touch against the pause, resume and quit buttons, then charges the
 * skill bars each frame through the three reload methods. A skillManager component, found once by
 * object name, raises reload flags that this script consumes to empty a bar. The paused flag,
 * Time.timeScale and the button colliders are switched together, so a paused game takes no weapon
 * taps and stops charging.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class pauseScript16 : MonoBehaviour
{
	public GameObject thunderText;
	public GameObject tornadoText;
	public GameObject fireballText;
	/// <summary>
	/// Percent points of charge per second. Update passes speed times deltaTime to the reload
	/// method, which adds a hundredth of that to a bar running from 0 to 1, so 3.3 fills a bar in
	/// about 30 seconds, 5 in 20 and 10 in 10.
	/// </summary>
	public float skillReloadSpeedThunder;
	public float skillReloadSpeedTornado;
	public float skillReloadSpeedFireBall;
	public int upgradeThunderLevelSpd;
	public int upgradeTornadoLevelSpd;
	public int upgradeFireBallLevelSpd;
	public int soundStatus;
	private Transform skillMgr;
	public AudioClip pauseSound;
	public GameObject ResSkillOneBG;
	public GameObject ResSkillTwoBG;
	public GameObject ResSkillThreeBG;
	public int screenSizeWidth;
	public int noAdsNow;
	public GameObject pauseButton;
	public GameObject resumeButton;
	public GameObject exitToLevelButton;
	public GameObject weaponLeft;
	public GameObject weaponRight;
	public GameObject skillThunder;
	public GameObject skillTornado;
	public GameObject skillFireBall;
	public int skillTornadoSwitched;
	public int skillFireBallSwitched;
	/// <summary>
	/// Lowered by every reload step. Start never sets it, so it begins at its Inspector value, and
	/// the thunder bar only gains charge once this has dropped to 100 or below.
	/// </summary>
	public float skillThunderLife;
	public float barSkillThunderDisplay;
	public Vector2 pos;
	public Vector2 size;
	public Texture2D skillProgressBarEmpty;
	public Texture2D skillProgressBarFull;
	public float skillTornadoLife;
	public float barSkillTornadoDisplay;
	public Vector2 pos2;
	public Vector2 size2;
	public float skillFireBallLife;
	public float barSkillFireBallDisplay;
	public Vector2 pos3;
	public Vector2 size3;
	public GameObject skillOneBG;
	public GameObject skillTwoBG;
	public GameObject skillThreeBG;
	/// <summary>
	/// 1 while the pause menu is open. All three bars charge only while it is 0.
	/// </summary>
	public int hitPause;
	/// <summary>
	/// The tornado skill works only when this saved value is exactly 99. Any other value, including
	/// 0 from a missing key, keeps its collider off every frame.
	/// </summary>
	public int checksShotGunWeaponPurchased2;
	public int checksLaserGunWeaponPurchased2;
	public GameObject thunderLocation;
	public GameObject tornadoLocation;
	public GameObject skyFireBallLocation;
	public GameObject gunTexture;
	public GameObject hpText;

	public pauseScript16 ()
	{
	}

	public virtual void Start ()
	{
		noAdsNow = PlayerPrefs.GetInt ("NoAds");
		thunderText.renderer.enabled = true;
		tornadoText.renderer.enabled = false;
		fireballText.renderer.enabled = false;
		upgradeThunderLevelSpd = PlayerPrefs.GetInt ("upgradeThunder");
		upgradeTornadoLevelSpd = PlayerPrefs.GetInt ("upgradeTornado");
		upgradeFireBallLevelSpd = PlayerPrefs.GetInt ("upgradeFireball");
		// Levels map to speeds in bands: below 5 (negative levels included) gives 3.3, 5 to 7
		// gives 5, 8 to 10 gives 10, and anything above 10 falls back to 5. Level 9 therefore
		// recharges about three times faster than level 2.
		if (upgradeThunderLevelSpd < 5)
		{
			skillReloadSpeedThunder = 3.3f;
		}
		else
		{
			if (upgradeThunderLevelSpd < 8)
			{
				skillReloadSpeedThunder = 5;
			}
			else
			{
				if (upgradeThunderLevelSpd <= 10)
				{
					skillReloadSpeedThunder = 10;
				}
				else
				{
					skillReloadSpeedThunder = 5;
				}
			}
		}
		if (upgradeTornadoLevelSpd < 5)
		{
			skillReloadSpeedTornado = 3.3f;
		}
		else
		{
			if (upgradeTornadoLevelSpd < 8)
			{
				skillReloadSpeedTornado = 5;
			}
			else
			{
				if (upgradeTornadoLevelSpd <= 10)
				{
					skillReloadSpeedTornado = 10;
				}
				else
				{
					skillReloadSpeedTornado = 5;
				}
			}
		}
		if (upgradeFireBallLevelSpd < 5)
		{
			skillReloadSpeedFireBall = 3.3f;
		}
		else
		{
			if (upgradeFireBallLevelSpd < 8)
			{
				skillReloadSpeedFireBall = 5;
			}
			else
			{
				if (upgradeFireBallLevelSpd <= 10)
				{
					skillReloadSpeedFireBall = 10;
				}
				else
				{
					skillReloadSpeedFireBall = 5;
				}
			}
		}
		soundStatus = PlayerPrefs.GetInt ("sound");
		// The scene must contain an object named SkillManager that carries a skillManager
		// component, or this line throws.
		skillMgr = GameObject.Find ("SkillManager").transform;
		screenSizeWidth = Screen.width;
		hitPause = 0;
		checksShotGunWeaponPurchased2 = PlayerPrefs.GetInt ("shotGunPurchased");
		checksLaserGunWeaponPurchased2 = PlayerPrefs.GetInt ("laserGunPurchased");
		barSkillThunderDisplay = 0;
		barSkillTornadoDisplay = 0;
		barSkillFireBallDisplay = 0;
		exitToLevelButton.SetActive (false);
		resumeButton.SetActive (false);
		skillTornadoSwitched = 0;
		skillFireBallSwitched = 0;
	}

	public virtual void Update ()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			// Only touches that have just begun count, so a finger held on a button fires its
			// action once.
			if (Input.GetTouch (i).phase == TouchPhase.Began)
			{
				Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
				RaycastHit hit = default(RaycastHit);
				if (Physics.Raycast (ray, out hit, 100))
				{
					if (hit.collider.gameObject.tag == "pauseButton")
					{
						if (soundStatus != 0)
						{
							audio.clip = pauseSound;
							audio.Play ();
						}
						hitPause = 1;
						Time.timeScale = 0;
						pauseButton.collider.enabled = false;
						exitToLevelButton.SetActive (true);
						resumeButton.SetActive (true);
						weaponLeft.collider.enabled = false;
						weaponRight.collider.enabled = false;
					}
					if (hit.collider.gameObject.tag == "resumeButton")
					{
						if (soundStatus != 0)
						{
							audio.clip = pauseSound;
							audio.Play ();
						}
						hitPause = 0;
						Time.timeScale = 1;
						pauseButton.collider.enabled = true;
						exitToLevelButton.SetActive (false);
						resumeButton.SetActive (false);
						weaponLeft.collider.enabled = true;
						weaponRight.collider.enabled = true;
					}
					if (hit.collider.gameObject.tag == "quitPlayButton")
					{
						if (soundStatus != 0)
						{
							audio.clip = pauseSound;
							audio.Play ();
						}
						if (noAdsNow != 1)
						{
							AdmobAd.Instance().ShowInterstitialAd();
						}
						hitPause = 0;
						// Time.timeScale is global and survives a scene load, so it is reset to 1
						// before the Levels scene is loaded. Without this, that scene would start
						// frozen.
						Time.timeScale = 1;
						pauseButton.collider.enabled = true;
						exitToLevelButton.SetActive (false);
						resumeButton.SetActive (false);
						weaponLeft.collider.enabled = true;
						weaponRight.collider.enabled = true;
						Application.LoadLevel ("Levels");
					}
				}
			}
		}
		// A flag of 1 from skillManager empties the bar. Clearing it straight away means each
		// raised flag resets the bar only once.
		if (((skillManager)skillMgr.GetComponent (typeof(skillManager))).reloadThunder == 1)
		{
			barSkillThunderDisplay = 0;
			((skillManager)skillMgr.GetComponent (typeof(skillManager))).reloadThunder = 0;
		}
		if (((skillManager)skillMgr.GetComponent (typeof(skillManager))).reloadTornado == 1)
		{
			barSkillTornadoDisplay = 0;
			((skillManager)skillMgr.GetComponent (typeof(skillManager))).reloadTornado = 0;
		}
		if (((skillManager)skillMgr.GetComponent (typeof(skillManager))).reloadFireBall == 1)
		{
			barSkillFireBallDisplay = 0;
			((skillManager)skillMgr.GetComponent (typeof(skillManager))).reloadFireBall = 0;
		}
		// A bar at or below 1 keeps charging, with its percent text and background shown and its
		// skill collider off. At exactly 1 it charges one more frame. While paused with a bar
		// below 1, neither branch runs and the skill keeps its last state.
		if (!(barSkillThunderDisplay > 1) && hitPause == 0)
		{
			thunderText.renderer.enabled = true;
			reloadThunder (skillReloadSpeedThunder * Time.deltaTime);
			skillOneBG.SetActive (true);
			skillThunder.collider.enabled = false;
		}
		else
		{
			// Once the bar passes full, the text and background are hidden and the skill becomes
			// tappable. This branch also runs while paused if the bar is already full.
			if (!(barSkillThunderDisplay < 1))
			{
				thunderText.renderer.enabled = false;
				skillOneBG.SetActive (false);
				skillThunder.collider.enabled = true;
			}
		}
		if (checksShotGunWeaponPurchased2 == 99)
		{
			if (!(barSkillTornadoDisplay > 1) && hitPause == 0)
			{
				tornadoText.renderer.enabled = true;
				reloadTornado (skillReloadSpeedTornado * Time.deltaTime);
				skillTwoBG.SetActive (true);
				skillTornado.collider.enabled = false;
			}
			else
			{
				if (!(barSkillTornadoDisplay < 1))
				{
					tornadoText.renderer.enabled = false;
					skillTwoBG.SetActive (false);
					skillTornado.collider.enabled = true;
				}
			}
		}
		else
		{
			skillTornado.collider.enabled = false;
		}
		if (checksLaserGunWeaponPurchased2 == 99)
		{
			if (!(barSkillFireBallDisplay > 1) && hitPause == 0)
			{
				fireballText.renderer.enabled = true;
				reloadFireBall (skillReloadSpeedFireBall * Time.deltaTime);
				skillThreeBG.SetActive (true);
				skillFireBall.collider.enabled = false;
			}
			else
			{
				if (!(barSkillFireBallDisplay < 1))
				{
					fireballText.renderer.enabled = false;
					skillThreeBG.SetActive (false);
					skillFireBall.collider.enabled = true;
				}
			}
		}
		else
		{
			skillFireBall.collider.enabled = false;
		}
	}

	public virtual void reloadThunder (float _reload)
	{
		skillThunderLife -= _reload;
		if (!(skillThunderLife > 100))
		{
			// The bar gains a hundredth of each step, and the text shows it floored to whole
			// percent. At speed 3.3 and 60 frames per second the step is 0.055, so the bar gains
			// 0.00055 per frame, and a bar of 0.4567 reads 45%.
			barSkillThunderDisplay += _reload / 100;
			((TextMesh)thunderText.GetComponent (typeof(TextMesh))).text = RuntimeServices.op_Addition (Mathf.Floor (barSkillThunderDisplay * 100).ToString (), "%");
		}
	}

	public virtual void reloadTornado (float _reload2)
	{
		skillTornadoLife -= _reload2;
		if (!(skillTornadoLife > 100))
		{
			barSkillTornadoDisplay += _reload2 / 100;
			((TextMesh)tornadoText.GetComponent (typeof(TextMesh))).text = RuntimeServices.op_Addition (Mathf.Floor (barSkillTornadoDisplay * 100).ToString (), "%");
		}
	}

	public virtual void reloadFireBall (float _reload3)
	{
		skillFireBallLife -= _reload3;
		if (!(skillFireBallLife > 100))
		{
			barSkillFireBallDisplay += _reload3 / 100;
			((TextMesh)fireballText.GetComponent (typeof(TextMesh))).text = RuntimeServices.op_Addition (Mathf.Floor (barSkillFireBallDisplay * 100).ToString (), "%");
		}
	}

	public virtual void Main ()
	{
	}
}
