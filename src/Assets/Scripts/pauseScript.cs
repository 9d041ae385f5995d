/*
 * Runs the in-game pause menu from touch raycasts and refills three skill cooldown bars each
 * frame. Each bar shows a percentage label and enables its skill button collider once full.
 * skillManager signals that a skill was used by setting its reload flag to 1; Update then empties
 * that bar and clears the flag. Refill rates come from upgrade levels stored in PlayerPrefs at
 * Start. The tornado and fireball slots only run when their purchase flags equal 99.
 */
using UnityEngine;

public class pauseScript : MonoBehaviour 
{
	//skill reload text
	public GameObject thunderText;
	public GameObject tornadoText;
	public GameObject fireballText;
	public AudioClip pauseSound;
	
	//show the skill background elements
	public GameObject ResSkillOneBG;
	public GameObject ResSkillTwoBG;
	public GameObject ResSkillThreeBG;
	
	public int screenSizeWidth;
	public int noAdsNow;
	//Controller buttons
    public GameObject pauseButton;
    public GameObject resumeButton;
    public GameObject exitToLevelButton;
    public GameObject weaponLeft;
    public GameObject weaponRight;
	
	//----SKILLS--------
	public GameObject skillThunder;
	public GameObject skillTornado;
	public GameObject skillFireBall;
	public int skillTornadoSwitched;
	public int skillFireBallSwitched;
	//----END SKILLS--------

	//----GUI--------
	public float skillThunderLife = 0f;
	/// <summary>
	/// Fill fraction of the thunder bar. The button is enabled once it reaches 1, and it is reset
	/// to 0 when skillManager flags a reload.
	/// </summary>
	public float barSkillThunderDisplay = 0; //between 0 and 1
	public Vector2 pos; 							// The position of the Peak Health Bar in pixels from top left
	public Vector2 size; 							// The size (width and height) of the Health Bar in pixels
	public Texture2D skillProgressBarEmpty; 		// Background/Empty Health Bar texture
	public Texture2D skillProgressBarFull;			// Foreground/Full Health Bar texture
	
	public float skillTornadoLife = 0f;
	public float barSkillTornadoDisplay = 0; //between 0 and 1
	public Vector2 pos2; 							// The position of the Peak Health Bar in pixels from top left
	public Vector2 size2; 							// The size (width and height) of the Health Bar in pixels
	
	
	public float skillFireBallLife = 0f;
	public float barSkillFireBallDisplay = 0; //between 0 and 1
	public Vector2 pos3; 							// The position of the Peak Health Bar in pixels from top left
	public Vector2 size3; 							// The size (width and height) of the Health Bar in pixels
	
	public GameObject skillOneBG;
	public GameObject skillTwoBG;
	public GameObject skillThreeBG;
	
	/// <summary>
	/// 1 while the pause menu is open; it stops all bar refills in Update.
	/// </summary>
	public int hitPause = 0;
	//---------------
	
	public int checksShotGunWeaponPurchased2 = 0;
	public int checksLaserGunWeaponPurchased2 = 0;
	
	//-----effect locations-----
	public GameObject thunderLocation;
	public GameObject tornadoLocation;
	public GameObject skyFireBallLocation;
	//-----END effect locations-----
	
	//----others-----------
	public GameObject gunTexture;
	public GameObject hpText;
	public int soundStatus = 0;					//0 = sound is off, 1 = sound is on
	Transform skillMgr;
	//----END others-----------
	
	//-----upgrade regenerate skillz------------
	public float skillReloadSpeedThunder = 0;
	public float skillReloadSpeedTornado = 0;
	public float skillReloadSpeedFireBall = 0;
	
	public int upgradeThunderLevelSpd = 0;
	public int upgradeTornadoLevelSpd = 0;
	public int upgradeFireBallLevelSpd = 0;
	//-----END upgrade regenerate skillz------------
	
	
	//--------Start to set----------
	public virtual void Start () 
	{
		// Only the thunder label starts visible; the others appear once their slot is unlocked and
		// refilling.
		thunderText.renderer.enabled = true;
		tornadoText.renderer.enabled = false;
		fireballText.renderer.enabled = false;
		
		//-------------upgrade-----------------
		upgradeThunderLevelSpd = PlayerPrefs.GetInt("upgradeThunder");
		upgradeTornadoLevelSpd = PlayerPrefs.GetInt("upgradeTornado");
		upgradeFireBallLevelSpd = PlayerPrefs.GetInt("upgradeFireball");
		//-------------END upgrade-----------------
		noAdsNow = PlayerPrefs.GetInt("NoAds");
		
		
		//-------------upgrade-----------------
		if(upgradeThunderLevelSpd < 5)
			skillReloadSpeedThunder = 3.3f;
		else if(upgradeThunderLevelSpd < 8)
			skillReloadSpeedThunder = 5f;
		else if(upgradeThunderLevelSpd <= 10)
			skillReloadSpeedThunder = 10f;
		else
			skillReloadSpeedThunder = 5f;
		
		
		if(upgradeTornadoLevelSpd < 5)
			skillReloadSpeedTornado = 3.3f;
		else if(upgradeTornadoLevelSpd < 8)
			skillReloadSpeedTornado = 5f;
		else if(upgradeTornadoLevelSpd <= 10)
			skillReloadSpeedTornado = 10f;
		else
			skillReloadSpeedTornado = 5f;
		
		if(upgradeFireBallLevelSpd < 5)
			skillReloadSpeedFireBall = 3.3f;
		else if(upgradeFireBallLevelSpd < 8)
			skillReloadSpeedFireBall = 5f;
		else if(upgradeFireBallLevelSpd <= 10)
			skillReloadSpeedFireBall = 10f;
		else
			skillReloadSpeedFireBall = 5f;
		//-------------END upgrade-----------------
		
		skillMgr = GameObject.Find("SkillManager").transform;
		soundStatus = PlayerPrefs.GetInt("sound");
		screenSizeWidth = Screen.width;
		hitPause = 0;
		checksShotGunWeaponPurchased2 = PlayerPrefs.GetInt("shotGunPurchased");
		checksLaserGunWeaponPurchased2 = PlayerPrefs.GetInt("laserGunPurchased");
		barSkillThunderDisplay = 0;
		barSkillTornadoDisplay = 0;
		barSkillFireBallDisplay = 0;	
		// The exit and resume buttons stay hidden until the pause button is hit.
		exitToLevelButton.SetActive(false);
		resumeButton.SetActive(false);
		
		skillTornadoSwitched = 0;
		skillFireBallSwitched = 0;
		
	}
	//--------Start to set----------
	
	//--------Update----------
	public virtual void Update () 
	{
		
		//-------------PAUSE GAME----------------
		if(Input.touchCount >0)
		{
			// Every touch is checked, but only the Began phase acts, so a held finger presses a
			// button once.
			for (int i = 0; i < Input.touchCount; ++i) 
			{
				Ray ray;
				RaycastHit hit;
				
				//--PAUSE BUTTON----
				if(Input.GetTouch(i).phase == TouchPhase.Began) 
				{
					ray = Camera.main.ScreenPointToRay((Vector3)Input.GetTouch(i).position);
				    hit = new RaycastHit();
					// Only objects with colliders can be hit within 100 units. Pausing turns off
					// the pause and weapon button colliders so touches cannot reach them while the
					// menu is open.
					if (Physics.Raycast(ray, out hit, 100)) 
					{
						if(hit.collider.gameObject.tag == "pauseButton")
						{
							if(soundStatus != 0)
							{
								audio.clip = pauseSound;
								audio.Play();
							}
							
							hitPause = 1;
							// A time scale of 0 makes Time.deltaTime zero, which freezes
							// deltaTime-driven movement and refills.
							Time.timeScale = 0;
							pauseButton.collider.enabled = false;
							exitToLevelButton.SetActive(true);
							resumeButton.SetActive(true);
							weaponLeft.collider.enabled = false;
							weaponRight.collider.enabled = false;
						}
						
						
						//--RESUME BUTTON-----
						if(hit.collider.gameObject.tag == "resumeButton")
						{
							if(soundStatus != 0)
							{
								audio.clip = pauseSound;
								audio.Play();
							}
							hitPause = 0;
							Time.timeScale = 1;
							pauseButton.collider.enabled = true;
							exitToLevelButton.SetActive(false);
							resumeButton.SetActive(false);
							weaponLeft.collider.enabled = true;
							weaponRight.collider.enabled = true;
						}
						
						
						
						
						//--QUIT TO LEVEL SELECTION BUTTON-------------
						if(hit.collider.gameObject.tag == "quitPlayButton")
						{
							if(soundStatus != 0)
							{
								audio.clip = pauseSound;
								audio.Play();
							}
							
							// The interstitial ad is skipped only when the NoAds pref is exactly
							// 1.
							if(noAdsNow != 1)
								AdmobAd.Instance().ShowInterstitialAd();
								
							hitPause = 0;
							// Time.timeScale is global and carries over to the next scene, so it
							// is restored before LoadLevel.
							Time.timeScale = 1;
							pauseButton.collider.enabled = true;
							exitToLevelButton.SetActive(false);
							resumeButton.SetActive(false);
							weaponLeft.collider.enabled = true;
							weaponRight.collider.enabled = true;
							
							Application.LoadLevel("Levels");
						}
						
						//-- END QUIT TO LEVEL SELECTION BUTTON-------------
					}
				}
				//--END PAUSE BUTTON----
			}
		}
		//-------------END PAUSE GAME-------------------------
		
		
		//---------------skillz start-------------
		//-------regenerate thunder skillz-------------
		if(((skillManager) skillMgr.GetComponent(typeof(skillManager))).reloadThunder == 1)
		{
			// This is a one-shot handshake: the bar empties and the flag is cleared, so the reset
			// happens once per use.
			barSkillThunderDisplay = 0;
			((skillManager) skillMgr.GetComponent(typeof(skillManager))).reloadThunder = 0;
		}
		
		
		//-------regenerate tornado skillz-------------
		if(((skillManager) skillMgr.GetComponent(typeof(skillManager))).reloadTornado == 1)
		{
			barSkillTornadoDisplay = 0;
			((skillManager) skillMgr.GetComponent(typeof(skillManager))).reloadTornado = 0;
		}
		
		//-------regenerate fire ball skillz-------------
		if(((skillManager) skillMgr.GetComponent(typeof(skillManager))).reloadFireBall == 1)
		{
			barSkillFireBallDisplay = 0;
			((skillManager) skillMgr.GetComponent(typeof(skillManager))).reloadFireBall = 0;
		}

		
		
		//-----------------------------------
		if(barSkillThunderDisplay <=1 && hitPause == 0)
		{
			// While refilling, the label and dark background are shown and the collider is off, so
			// the skill cannot be touched mid-reload. At exactly 1 this branch still runs, so one
			// more step pushes the bar just past 1.
			thunderText.renderer.enabled = true;
			reloadThunder(skillReloadSpeedThunder*Time.deltaTime);
			skillOneBG.SetActive(true);
			skillThunder.collider.enabled = false;
		}
		else if (barSkillThunderDisplay >=1)
		{	thunderText.renderer.enabled = false;
			skillOneBG.SetActive(false);
			skillThunder.collider.enabled = true;
		}
		//-----------------------------------
		
		
		
		
		if(checksShotGunWeaponPurchased2 ==99)
		{
			//-----------------------------------
			if(barSkillTornadoDisplay <=1 && hitPause == 0)
			{
				tornadoText.renderer.enabled = true;
			 	reloadTornado(skillReloadSpeedTornado*Time.deltaTime);
			 	skillTwoBG.SetActive(true);
				skillTornado.collider.enabled = false;
			}
			else if (barSkillTornadoDisplay >=1)
			{	tornadoText.renderer.enabled = false;
				skillTwoBG.SetActive(false);
				skillTornado.collider.enabled = true;
			}
		}
		else
		{
			skillTornado.collider.enabled = false;
		}		
			
		//-----------------------------------
		if(checksLaserGunWeaponPurchased2 == 99)
		{
			// This works the same way as the tornado slot, gated by the laser flag.
			if(barSkillFireBallDisplay <=1 && hitPause == 0)
			{
				fireballText.renderer.enabled = true;
			 	reloadFireBall(skillReloadSpeedFireBall*Time.deltaTime);
			 	skillThreeBG.SetActive(true);
				skillFireBall.collider.enabled = false;
			}
			else if (barSkillFireBallDisplay >=1)
			{	fireballText.renderer.enabled = false;
				skillThreeBG.SetActive(false);
				skillFireBall.collider.enabled = true;
			}
		}
		else
		{
			skillFireBall.collider.enabled = false;
		}
	}
	//---------------skillz end-------------
	//--------Update----------
	
	
	//-------regenerate thunder skillz-------------
	public virtual void reloadThunder(float _reload) 
	{
		// The bar rises by _reload/100 per call. For example, a speed of 3.3 with a deltaTime of
		// 0.02 adds 0.00066 per frame, or 0.033 per second, so a full refill takes about 30
		// seconds.
		skillThunderLife -= _reload;
		if(skillThunderLife <= 100)
		{
			// The label shows the floored percentage, so a bar of 0.456 reads "45%".
			barSkillThunderDisplay = barSkillThunderDisplay+ _reload/100;
			((TextMesh) thunderText.GetComponent(typeof(TextMesh))).text = Mathf.Floor(barSkillThunderDisplay*100) + "%" ;
			
		}
  }
  
  
  	//-------regenerate tornado skillz-------------
	public virtual void reloadTornado(float _reload2) 
	{
		// This mirrors reloadThunder for the tornado bar and label.
		skillTornadoLife -= _reload2;
		if(skillTornadoLife <= 100)
		{
			barSkillTornadoDisplay = barSkillTornadoDisplay+ _reload2/100;
			((TextMesh) tornadoText.GetComponent(typeof(TextMesh))).text = Mathf.Floor(barSkillTornadoDisplay*100) + "%" ;
			
		}
  }
  
  
  	//-------regenerate fireball skillz-------------
	public virtual void reloadFireBall(float _reload3) 
	{
		// This mirrors reloadThunder for the fireball bar and label.
		skillFireBallLife -= _reload3;
		if(skillFireBallLife <= 100)
		{
			barSkillFireBallDisplay = barSkillFireBallDisplay+ _reload3/100;
			((TextMesh) fireballText.GetComponent(typeof(TextMesh))).text = Mathf.Floor(barSkillFireBallDisplay*100) + "%" ;
		}
  }
  
}
