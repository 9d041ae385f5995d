/*
 * Runs the skill-upgrade market scene. Start restores the player's cash, six upgrade levels, their
 * next prices and all combat stats from PlayerPrefs, then lays out the scene for the screen's
 * aspect ratio. Each frame, Update raycasts new touches against tagged colliders to open the cash
 * store, start an in-app purchase, change scene or ask to buy an upgrade, and then lights the
 * level bars. Asking to buy sets a per-skill reconfirm flag that OnGUI turns into a Yes/No window,
 * and Yes deducts the price, raises the level and its stats, and saves each change to PlayerPrefs
 * at once. The flags loading, purchaseMsgBox and purchaseActive are shared by these methods and
 * decide which touches Update still handles.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class skillMarketMgr : MonoBehaviour {
	 public AudioClip menubarSound;
	 public AudioClip insufficientSound;
	 public AudioClip upgradedSound;
	 public AudioClip startGameButtonSound;
	 public AudioClip backLevelButtonSound;
	 /// <summary>
	 /// Read from the "sound" key in Start; every clip in this class is played only when this value
	 /// is nonzero.
	 /// </summary>
	 public int soundStatus;
	 public int screenSizeWidth;
	 public int screenSizeHeight;
 
	 public GameObject backButtonSM;
	 public GameObject startButtonSM;
 
	 /// <summary>
	 /// Set to 1 once a scene change has been requested; while it is 1, Update ignores every touch,
	 /// and only Start sets it back to 0.
	 /// </summary>
	 public int loading;
	 /// <summary>
	 /// Loading overlay, hidden in Start and shown at the same moment loading becomes 1.
	 /// </summary>
	 public GameObject loader;
	
   /// <summary>
   /// Bar objects for each skill; Update activates the first N entries, where N is that skill's
   /// level, so each array needs at least 10 elements once a level can reach 10.
   /// </summary>
   public GameObject[] ArrayHealthBar;
   public GameObject[] ArrayThunderBar;
   public GameObject[] ArrayTornadoBar;
   public GameObject[] ArrayFireBallBar;
   public GameObject[] ArrayBulletDamageBar;
   public GameObject[] ArrayFireRateBar;
  
   /// <summary>
   /// Lock overlays and buttons for two skills; Start shows or hides them from the weapon-purchase
   /// flags below.
   /// </summary>
   public GameObject tornadoLock;
   public GameObject fireBallLock;
   public GameObject tornadoLockButton;
   public GameObject fireBallLockButton;
   /// <summary>
   /// Read from "shotGunPurchased" and "laserGunPurchased"; in Start only the value 99 removes the
   /// matching lock.
   /// </summary>
   public int checkShotGunWeaponPurchased;
   public int checkLaserGunWeaponPurchased;
   /// <summary>
   /// Read from "selectedLevel"; the start button passes it to switchToPlay, which maps 1 to 21
   /// onto scene names.
   /// </summary>
   public int selectedPlaylevel;
   
   /// <summary>
   /// Copies of saved stats; each upgrade window adds its step to the copy, saves the sum, then
   /// rereads the key so the field and PlayerPrefs stay equal.
   /// </summary>
   public float playerHealth;
	 public float rifleFireRate;
   public float shotGunFireRate;
   public float laserFireRate;
   public float rocketFireRate;
	
   public float thunderDuration;
   public float tornadoDuration;
   public float skyFireBallDuration;
  
   public float thunderHitSpider;
   public float thunderHitSpiderRage;
   public float thunderHitOrc;
   public float thunderHitOrcIron;
   public float thunderHitDemonMini;
	

   public float skyFireBallHitSpider;
   public float skyFireBallHitSpiderRage;
   public float skyFireBallHitOrc;
   public float skyFireBallHitOrcIron;
   public float skyFireBallHitDemonMini;

   public float rifleWeaponDamageSpider;
   public float rifleWeaponDamageSpiderRage;
   public float rifleWeaponDamageOrc;
   public float rifleWeaponDamageOrcIron;
   public float rifleWeaponDamageDemonMini;

   public float shotGunWeaponDamageSpider;
   public float shotGunWeaponDamageSpiderRage;
   public float shotGunWeaponDamageOrc;
   public float shotGunWeaponDamageOrcIron;
   public float shotGunWeaponDamageDemonMini;

   public float laserWeaponDamageSpider;
   public float laserWeaponDamageSpiderRage;
   public float laserWeaponDamageOrc;
   public float laserWeaponDamageOrcIron;
   public float laserWeaponDamageDemonMini;
 
   public float rocketWeaponDamageSpider;
   public float rocketWeaponDamageSpiderRage;
   public float rocketWeaponDamageOrc;
   public float rocketWeaponDamageOrcIron;
   public float rocketWeaponDamageDemonMini;

	 
   /// <summary>
   /// Saved upgrade levels running from 0 to 10; a skill below 10 can still be bought, and at 10
   /// its price label reads DONE.
   /// </summary>
   public int upgradeHealthLevel;
   public int upgradeThunderLevel;
   public int upgradeTornadoLevel;
   public int upgradeFireBallLevel;
   public int upgradeBulletDamageLevel;
   public int upgradeFireRateLevel;
   /// <summary>
   /// Copy of "totalPlayerCash"; Update compares it with the current price, and the Yes buttons
   /// lower it.
   /// </summary>
   public int totalCashAccumulatedinSkillScene;

	 /// <summary>
	 /// Price tables indexed by the current level; Start fills entries 1 to 9, and entry 0 keeps
	 /// its Inspector value unless the saved price for level 0 replaces it. Each array needs at
	 /// least 10 entries.
	 /// </summary>
	 public int[] upgradeHealthCost;
	 public int[] upgradeThunderCost;
	 public int[] upgradeTornadoCost;
	 public int[] upgradeFireballCost;
   public int[] upgradeBulletDamageCost;
   public int[] upgradeFireRateCost;
	 
	 /// <summary>
	 /// TextMesh labels that show either the price of the next level or DONE.
	 /// </summary>
	 public GameObject buttonHealthCost;
	 public GameObject buttonThunderCost;
	 public GameObject buttonTornadoCost;
	 public GameObject buttonFireballCost;
   public GameObject buttonBulletDamageCost;
   public GameObject buttonFireRateCost;

	 /// <summary>
	 /// Upgrade buttons whose collider is switched off once their skill reaches level 10, so
	 /// raycasts stop hitting them.
	 /// </summary>
	 public GameObject buttonHealth;
	 public GameObject buttonThunder;
	 public GameObject buttonTornado;
	 public GameObject buttonFireball;
   public GameObject buttonBulletDamaget;
   public GameObject buttonFireRate;


	
	 /// <summary>
	 /// One rectangle shared by every confirm window; Start sizes it for the aspect ratio, and
	 /// OnGUI stores what GUILayout.Window returns so a dragged window keeps its place.
	 /// </summary>
	 public Rect windowRect;
	 public GUISkin customSkin;
	 
	 /// <summary>
	 /// Set to 1 by Update when the player can afford that upgrade; OnGUI draws the matching window
	 /// while it is 1, and Yes or No resets it to 0.
	 /// </summary>
	 public int reconfirmUpgradeHealthLevel;
   public int reconfirmUpgradeThunderLevel;
   public int reconfirmUpgradeTornadoLevel;
   public int reconfirmUpgradeFireBallLevel;
   public int reconfirmUpgradeFireRateLevel;
   public int reconfirmUpgradeBulletDamageLevel;

	 /// <summary>
	 /// Insufficient-funds messages; Start hides all six, and clearOffInsFundMessage hides all six
	 /// again two seconds after one is shown.
	 /// </summary>
	 public GameObject InsufficientFundHealth;
	 public GameObject InsufficientFundThunder;
	 public GameObject InsufficientFundTornado;
	 public GameObject InsufficientFundFireball;
	 public GameObject InsufficientFundBulletDamaget;
	 public GameObject InsufficientFundFireRate;
   /// <summary>
   /// 1 while a confirm window is open; touches are ignored until Yes or No resets it, so no new
   /// upgrade tap can be made during a later frame.
   /// </summary>
   public int purchaseMsgBox;
   /// <summary>
   /// Score object whose world x position Start sets for each aspect-ratio band.
   /// </summary>
   public GameObject score;
   
   /// <summary>
   /// Platform whose x scale Start sets for each aspect-ratio band.
   /// </summary>
   public GameObject platform;
   /// <summary>
   /// Width divided by height, such as 1920x1080 giving about 1.778.
   /// </summary>
   public float aspectValue;
  
   /// <summary>
   /// Switched on while the store overlay is closed and off while it is open, on every frame in
   /// Update.
   /// </summary>
   public GameObject hideGUIText;
   public GameObject hidelock;
  public  GameObject hidelock2;
  
/// <summary>
/// Cash store overlay; purchaseActive records whether it is shown.
/// </summary>
public GameObject purchaseScreen ;			 
 /// <summary>
 /// 1 while the store overlay is open; then Update reacts only to the close and buy tags, not to
 /// upgrades, navigation or the store button.
 /// </summary>
 public int purchaseActive;
   
	/// <summary>
	/// Awake runs before Start, so aspectValue is ready when Start picks a layout; the float cast
	/// avoids integer division, which would turn 1920/1080 into 1.
	/// </summary>
	public void Awake () 
	{
	aspectValue = (float)Screen.width/ Screen.height;
	
	}
	
	
	/// <summary>
	/// Resets all message and window state, fills the price tables, loads saved progress and stats,
	/// sets the locks, and then applies the layout for the aspect ratio; the price labels depend on
	/// the tables being filled before the saved levels are applied.
	/// </summary>
	public void Start () 
	{


	purchaseActive = 0;	
	// The store overlay starts closed, which matches purchaseActive 0 and the visible bars and
	// locks.
	purchaseScreen.SetActive(false);
	hideGUIText.SetActive(true);
	hidelock.SetActive(true);
	hidelock2.SetActive(true);

	// Writes 0 to "oneTimeGameOver" each time this scene starts; this class never reads that key
	// back.
	PlayerPrefs.SetInt("oneTimeGameOver",0);	
	soundStatus = PlayerPrefs.GetInt("sound");

	screenSizeWidth = Screen.width;
	screenSizeHeight = Screen.height;

			// No confirm window or funds message is open at start, so Update accepts touches
			// straight away.
			purchaseMsgBox = 0;
			InsufficientFundHealth.SetActive(false);
			InsufficientFundThunder.SetActive(false);
			InsufficientFundTornado.SetActive(false);
			InsufficientFundFireball.SetActive(false);
			InsufficientFundBulletDamaget.SetActive(false);
			InsufficientFundFireRate.SetActive(false);
	
			
			reconfirmUpgradeHealthLevel = 0;
			reconfirmUpgradeThunderLevel = 0;
			reconfirmUpgradeTornadoLevel = 0;
			reconfirmUpgradeFireBallLevel = 0;
			reconfirmUpgradeFireRateLevel = 0;
			reconfirmUpgradeBulletDamageLevel = 0;
			
			
			// Prices for levels 1 to 9 of each skill; the entry for the player's current level is
			// then overwritten by the saved price below.
			upgradeHealthCost[1] = 3500;
			upgradeHealthCost[2] = 6000;
			upgradeHealthCost[3] = 9000;
			upgradeHealthCost[4] =11000;
			upgradeHealthCost[5] =15000;
			upgradeHealthCost[6] =25000;
			upgradeHealthCost[7] =40000;
			upgradeHealthCost[8] =65000;
			upgradeHealthCost[9] =80000;
						
						
			upgradeThunderCost[1] = 6000;
			upgradeThunderCost[2] = 8000;
			upgradeThunderCost[3] = 9500;
			upgradeThunderCost[4] =12000;
			upgradeThunderCost[5] =20000;
			upgradeThunderCost[6] =30000;
			upgradeThunderCost[7] =60000;
			upgradeThunderCost[8] =80000;
			upgradeThunderCost[9] =100000;
			
			upgradeTornadoCost[1] = 2000;
			upgradeTornadoCost[2] = 3500;
			upgradeTornadoCost[3] = 4000;
			upgradeTornadoCost[4] =6000;
			upgradeTornadoCost[5] =10000;
			upgradeTornadoCost[6] =20000;
			upgradeTornadoCost[7] =40000;
			upgradeTornadoCost[8] =55000;
			upgradeTornadoCost[9] =75000;

			upgradeFireballCost[1] = 6000;
			upgradeFireballCost[2] = 8000;
			upgradeFireballCost[3] = 9500;
			upgradeFireballCost[4] =12000;
			upgradeFireballCost[5] =25000;
			upgradeFireballCost[6] =35000;
			upgradeFireballCost[7] =70000;
			upgradeFireballCost[8] =90000;
			upgradeFireballCost[9] =125000;

		    upgradeBulletDamageCost[1] = 2000;
			upgradeBulletDamageCost[2] = 3500;
			upgradeBulletDamageCost[3] = 5000;
			upgradeBulletDamageCost[4] =7000;
			upgradeBulletDamageCost[5] =10000;
			upgradeBulletDamageCost[6] =20000;
			upgradeBulletDamageCost[7] =35000;
			upgradeBulletDamageCost[8] =50000;
			upgradeBulletDamageCost[9] =70000;
			
			upgradeFireRateCost[1] = 6500;
			upgradeFireRateCost[2] = 9000;
			upgradeFireRateCost[3] = 10000;
			upgradeFireRateCost[4] =13000;
			upgradeFireRateCost[5] =25000;
			upgradeFireRateCost[6] =35000;
			upgradeFireRateCost[7] =80000;
			upgradeFireRateCost[8] =100000;
			upgradeFireRateCost[9] =130000;



			
			// Together with loading = 0, this leaves input unblocked when the scene opens.
			loader.SetActive(false);
			loading = 0;

			// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh profile
			// starts with 0 cash and every level at 0.
			totalCashAccumulatedinSkillScene = PlayerPrefs.GetInt("totalPlayerCash");

			upgradeHealthLevel = PlayerPrefs.GetInt("upgradeHealth");
			upgradeThunderLevel = PlayerPrefs.GetInt("upgradeThunder");
			upgradeTornadoLevel = PlayerPrefs.GetInt("upgradeTornado");
			upgradeFireBallLevel = PlayerPrefs.GetInt("upgradeFireball");
			upgradeBulletDamageLevel = PlayerPrefs.GetInt("upgradeBulletDamage");
			upgradeFireRateLevel = PlayerPrefs.GetInt("upgradeFireRate");

			//update corresponing upgrade cost
			if(upgradeHealthLevel<=9)				
			  {
			  	// Replaces the table entry at the current level with the saved price, so the label
			  	// shows what Yes will charge; if "upgradeHealthCost" was never saved, GetInt gives
			  	// 0 and that entry becomes 0. At level 10 the else branch shows DONE without
			  	// indexing the table.
			  	upgradeHealthCost[upgradeHealthLevel] = PlayerPrefs.GetInt("upgradeHealthCost");
			    ((TextMesh)buttonHealthCost.GetComponent(typeof(TextMesh))).text = upgradeHealthCost[upgradeHealthLevel].ToString();
			  }
			else 
			   ((TextMesh)buttonHealthCost.GetComponent(typeof(TextMesh))).text = "DONE";
			   
			   
			
				// Same restore as for health, using the thunder level, table, saved key and label.
				if(upgradeThunderLevel<=9)				
			  {
			  	upgradeThunderCost[upgradeThunderLevel] = PlayerPrefs.GetInt("upgradeThunderCost");
			    ((TextMesh)buttonThunderCost.GetComponent(typeof(TextMesh))).text = upgradeThunderCost[upgradeThunderLevel].ToString();
			  }
			else 
			   ((TextMesh)buttonThunderCost.GetComponent(typeof(TextMesh))).text = "DONE";
			   
			  
			   // Same restore for the tornado skill.
			   if(upgradeTornadoLevel<=9)				
			  {
			  	upgradeTornadoCost[upgradeTornadoLevel] = PlayerPrefs.GetInt("upgradeTornadoCost");
			    ((TextMesh)buttonTornadoCost.GetComponent(typeof(TextMesh))).text = upgradeTornadoCost[upgradeTornadoLevel].ToString();
			  }
			else 
			   ((TextMesh)buttonTornadoCost.GetComponent(typeof(TextMesh))).text = "DONE";
			   
			    // Same restore for the fireball skill.
			    if(upgradeFireBallLevel<=9)				
			  {
			  	upgradeFireballCost[upgradeFireBallLevel] = PlayerPrefs.GetInt("upgradeFireballCost");
			    ((TextMesh)buttonFireballCost.GetComponent(typeof(TextMesh))).text = upgradeFireballCost[upgradeFireBallLevel].ToString();
			  }
			else 
			   ((TextMesh)buttonFireballCost.GetComponent(typeof(TextMesh))).text = "DONE";
			
			// Same restore for bullet damage.
			if(upgradeBulletDamageLevel<=9)				
			  {
			  	upgradeBulletDamageCost[upgradeBulletDamageLevel] = PlayerPrefs.GetInt("upgradeBulletDamageCost");
			    ((TextMesh)buttonBulletDamageCost.GetComponent(typeof(TextMesh))).text = upgradeBulletDamageCost[upgradeBulletDamageLevel].ToString();
			  }
			else 
			   ((TextMesh)buttonBulletDamageCost.GetComponent(typeof(TextMesh))).text = "DONE";
			
			
			// Same restore for fire rate.
			if(upgradeFireRateLevel<=9)				
			  {
			  	upgradeFireRateCost[upgradeFireRateLevel] = PlayerPrefs.GetInt("upgradeFireRateCost");
			    ((TextMesh)buttonFireRateCost.GetComponent(typeof(TextMesh))).text = upgradeFireRateCost[upgradeFireRateLevel].ToString();
			  }
			else 
			   ((TextMesh)buttonFireRateCost.GetComponent(typeof(TextMesh))).text = "DONE";
			   
			   
			   
   // Level choice and weapon-purchase flags saved by other scenes.
   selectedPlaylevel = PlayerPrefs.GetInt("selectedLevel");
   checkShotGunWeaponPurchased = PlayerPrefs.GetInt("shotGunPurchased");
  checkLaserGunWeaponPurchased = PlayerPrefs.GetInt("laserGunPurchased");
   
   // With 99 the lock art is hidden and the button's collider is enabled, so raycasts can reach
   // the upgrade; any other value, 0 on a fresh profile, keeps the lock visible and the collider
   // off.
   if(checkShotGunWeaponPurchased==99)
     {
     	 tornadoLock.renderer.enabled = false;
     	 tornadoLockButton.collider.enabled = true;
     }	
   else 
    {
     	 tornadoLock.renderer.enabled = true;
     	 tornadoLockButton.collider.enabled = false;
    }
    
   // Same rule as above, using the laser gun flag for the fireball lock.
   if(checkLaserGunWeaponPurchased==99)
     {
     	 fireBallLock.renderer.enabled = false;
     	 fireBallLockButton.collider.enabled = true;
     }	
   else 
    {
     	 fireBallLock.renderer.enabled = true;
     	 fireBallLockButton.collider.enabled = false;
    }
    
		
		// Float stats, each 0 if its key was never saved; the upgrade windows add to these copies.
		playerHealth = PlayerPrefs.GetFloat("playerHealth");
		rifleFireRate = PlayerPrefs.GetFloat("rifleFireRate");
		shotGunFireRate = PlayerPrefs.GetFloat("shotGunFireRate");
		laserFireRate = PlayerPrefs.GetFloat("laserFireRate");
		rocketFireRate = PlayerPrefs.GetFloat("rocketFireRate");

	thunderDuration = PlayerPrefs.GetFloat("thunderDuration");
   tornadoDuration = PlayerPrefs.GetFloat("tornadoDuration");
   skyFireBallDuration = PlayerPrefs.GetFloat("skyFireBallDuration");	
		
		thunderHitSpider= PlayerPrefs.GetFloat("thunderHitSpider");
		thunderHitSpiderRage= PlayerPrefs.GetFloat("thunderHitSpiderRage");
		thunderHitOrc= PlayerPrefs.GetFloat("thunderHitOrc");
		thunderHitOrcIron= PlayerPrefs.GetFloat("thunderHitOrcIron");
		thunderHitDemonMini= PlayerPrefs.GetFloat("thunderHitDemonMini");
		
		skyFireBallHitSpider = PlayerPrefs.GetFloat("skyFireBallHitSpider");
   skyFireBallHitSpiderRage = PlayerPrefs.GetFloat("skyFireBallHitSpiderRage");
   skyFireBallHitOrc = PlayerPrefs.GetFloat("skyFireBallHitOrc");
   skyFireBallHitOrcIron = PlayerPrefs.GetFloat("skyFireBallHitOrcIron");
   skyFireBallHitDemonMini = PlayerPrefs.GetFloat("skyFireBallHitDemonMini");
   
   rifleWeaponDamageSpider = PlayerPrefs.GetFloat("rifleWeaponDamageSpider");
   rifleWeaponDamageSpiderRage = PlayerPrefs.GetFloat("rifleWeaponDamageSpiderRage");
   rifleWeaponDamageOrc = PlayerPrefs.GetFloat("rifleWeaponDamageOrc");
   rifleWeaponDamageOrcIron = PlayerPrefs.GetFloat("rifleWeaponDamageOrcIron");
   rifleWeaponDamageDemonMini = PlayerPrefs.GetFloat("rifleWeaponDamageDemonMini");

   shotGunWeaponDamageSpider = PlayerPrefs.GetFloat("shotGunWeaponDamageSpider");
   shotGunWeaponDamageSpiderRage = PlayerPrefs.GetFloat("shotGunWeaponDamageSpiderRage");
   shotGunWeaponDamageOrc = PlayerPrefs.GetFloat("shotGunWeaponDamageOrc");
   shotGunWeaponDamageOrcIron = PlayerPrefs.GetFloat("shotGunWeaponDamageOrcIron");
   shotGunWeaponDamageDemonMini = PlayerPrefs.GetFloat("shotGunWeaponDamageDemonMini");

   laserWeaponDamageSpider = PlayerPrefs.GetFloat("laserWeaponDamageSpider");
   laserWeaponDamageSpiderRage = PlayerPrefs.GetFloat("laserWeaponDamageSpiderRage");
   laserWeaponDamageOrc = PlayerPrefs.GetFloat("laserWeaponDamageOrc");
   laserWeaponDamageOrcIron = PlayerPrefs.GetFloat("laserWeaponDamageOrcIron");
   laserWeaponDamageDemonMini = PlayerPrefs.GetFloat("laserWeaponDamageDemonMini");
 
   rocketWeaponDamageSpider = PlayerPrefs.GetFloat("rocketWeaponDamageSpider");
   rocketWeaponDamageSpiderRage = PlayerPrefs.GetFloat("rocketWeaponDamageSpiderRage");
   rocketWeaponDamageOrc = PlayerPrefs.GetFloat("rocketWeaponDamageOrc");
   rocketWeaponDamageOrcIron = PlayerPrefs.GetFloat("rocketWeaponDamageOrcIron");
   rocketWeaponDamageDemonMini = PlayerPrefs.GetFloat("rocketWeaponDamageDemonMini");
 
 
 

		// Bands are tested top to bottom and the first match wins. For example 1920x1080 gives
		// about 1.778 and takes the 1.75 to 1.8 band, while 1280x800 gives 1.6 and takes the 1.58
		// to 1.62 band. Ratios in the gaps, such as 1.62 to 1.63, 1.4 to 1.48, 1.8 to 1.855 or
		// below 1.2, reach the final else.
		if(aspectValue >= 1.8550725f)
		{
		SetPlatformScaleX(21.74833f);
		SetScorePositionX(-3.532318f);
		// x is width/4.8 and y is height/2.5 as floats, the width is width/2 by integer division,
		// and the height is fixed at 136; for 1920x1080 this gives (400, 432, 960, 136), and the
		// window font is 1920/47 = 40 after integer division.
		windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
		customSkin.window.fontSize = Screen.width/47;
		customSkin.button.fontSize = 54;
		SetWindowContentOffsetY(-38.04f);
		}

		else if(aspectValue>= 1.58f && aspectValue< 1.62f)
		{
		SetPlatformScaleX(18.71193f);
		SetScorePositionX(-4.928726f);
		windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
		customSkin.window.fontSize =  Screen.width/47;
		customSkin.button.fontSize = 54;
		SetWindowContentOffsetY(-38.04f);
		}
		
		else if(aspectValue>= 1.75f && aspectValue< 1.8f)
		{
		SetPlatformScaleX(20.68431f);
		SetScorePositionX(-3.930256f);
		windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
		customSkin.window.fontSize = Screen.width/47;
		customSkin.button.fontSize = 54;
		SetWindowContentOffsetY(-38.04f);
		}

		else if(aspectValue>= 1.7f && aspectValue< 1.75f)
		{
		SetPlatformScaleX(19.93161f);
		SetScorePositionX(-4.302316f);
		windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
		customSkin.window.fontSize = Screen.width/47;
		customSkin.button.fontSize = 54;
		SetWindowContentOffsetY(-38.04f);
		}
		
		else if(aspectValue>= 1.2f && aspectValue< 1.28f)
		{
		SetPlatformScaleX(14.70561f);
		SetScorePositionX(-6.943575f);
		windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
		customSkin.window.fontSize = Screen.width/47;
		customSkin.button.fontSize = 54;
		SetWindowContentOffsetY(-38.04f);
		}
		
		else if(aspectValue>= 1.63f && aspectValue< 1.7f)
		{
		SetPlatformScaleX(19.46846f);
		SetScorePositionX(-4.630614f);
		windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
		customSkin.window.fontSize = Screen.width/47;
		customSkin.button.fontSize = 54;
		SetWindowContentOffsetY(-38.04f);
		}
		
		
		else if(aspectValue >=1.28f && aspectValue < 1.4f )
		{
		SetPlatformScaleX(15.46247f);
		SetScorePositionX(-6.45862f);
		// Only a screen exactly 320 pixels wide gets the fixed small window and smaller fonts;
		// every other width in this band uses the usual proportional window.
		if(Screen.width == 320)
		{
				windowRect = new Rect(24.7f, 59.79f, 258, 98);
				customSkin.window.fontSize = 10;
				customSkin.button.fontSize = 21;
				SetWindowContentOffsetY(-29.48f);
				

		}
		else
		{
				windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
				customSkin.window.fontSize = Screen.width/47;
				customSkin.button.fontSize = 54;
				SetWindowContentOffsetY(-38.04f);

		}
		
		}
		
		else if(aspectValue >=1.48f && aspectValue < 1.58f )
		{
		SetPlatformScaleX(17.45674f);
		SetScorePositionX(-5.562464f);

		windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
		customSkin.window.fontSize =  Screen.width/47;
		customSkin.button.fontSize = 54;
		SetWindowContentOffsetY(-38.04f);
		}
		
		else
		{
		// Ratios that match no band use the same platform and score values as the 1.63 to 1.7
		// band.
		SetPlatformScaleX(19.46846f);
		SetScorePositionX(-4.630614f);
		windowRect = new Rect(Screen.width/4.8f, Screen.height/2.5f, Screen.width/2, 136);
		customSkin.window.fontSize =  Screen.width/47;
		customSkin.button.fontSize = 54;
		SetWindowContentOffsetY(-38.04f);
		}
	
	
	}
	
	/// <summary>
	/// localScale is a Vector3 struct, so the code copies it, changes x and assigns it back,
	/// leaving y and z as they were.
	/// </summary>
	void SetPlatformScaleX(float x)
	{
		Vector3 scale = platform.transform.localScale;
		scale.x = x;
		platform.transform.localScale = scale;
	}
	
	/// <summary>
	/// Moves the score in world space and changes only x, using the same copy, edit and assign
	/// pattern.
	/// </summary>
	void SetScorePositionX(float x)
	{
		Vector3 position = score.transform.position;
		position.x = x;
		score.transform.position = position;
	}
	
	/// <summary>
	/// Changes the vertical content offset of the window style inside customSkin, which every
	/// confirm window then uses.
	/// </summary>
	void SetWindowContentOffsetY(float y)
	{
		Vector2 offset = customSkin.window.contentOffset;
		offset.y = y;
		customSkin.window.contentOffset = offset;
	}
	
	
		/// <summary>
		/// Handles input first and then the level bars; the bars are updated even while input is
		/// blocked.
		/// </summary>
		public void Update () 
	{
		
		//check And disable/ Enable the GUIText bars
		if(purchaseActive == 0)
		{
		    hideGUIText.SetActive(true);
			hidelock.SetActive(true);
			hidelock2.SetActive(true);
		
		}
		else
		{
		    hideGUIText.SetActive(false);
			hidelock.SetActive(false);
			hidelock2.SetActive(false);
		}


// to parse touches to the object and detect the presence of it 
		
		if(loading == 0 && purchaseMsgBox==0) // this is to make sure no marjor interaction with GUI elements when a loading occur
		{
		// loading and purchaseMsgBox are checked once before this loop, so every touch that begins
		// in the same frame is processed.
		for(int touchIndex = 0 ; touchIndex <Input.touchCount ; ++ touchIndex)
		{
		
			
		
		   // Only a touch's first frame counts, so holding a finger on a button fires it once.
		   if(Input.GetTouch(touchIndex).phase == TouchPhase.Began)
          {
		
			
			// Casts from the main camera through the touch point; the tag of the nearest collider
			// hit decides the action.
			Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(touchIndex).position);
			RaycastHit hit;

			// Colliders farther than 100 units along the ray are not hit.
			if(Physics.Raycast(ray, out hit, 100)) 
			{
			
			
			
		
			
			   // The close and buy tags are checked outside the purchaseActive gate below, because
			   // they exist to be used while the store overlay is open.
			   if(hit.collider.gameObject.tag == "cross")
					  {
					  
					    if(soundStatus!=0)
					  	{
						audio.clip = upgradedSound;
						audio.Play();
						}
						
						// Closing the overlay sets purchaseActive back to 0, which re-enables the
						// upgrade, store and navigation tags and shows the bars again.
						purchaseScreen.SetActive(false);
						purchaseActive = 0;
						}
			     
			    if(hit.collider.gameObject.tag == "buyone")
					  {
					  
					    if(soundStatus!=0)
					  	{
						audio.clip = upgradedSound;
						audio.Play();
						}
						// Starts an in-app purchase through GoogleIAB with this product id; cash
						// is not changed here, and the result is handled outside this class.
						GoogleIAB.Instance().Purchase("cash_lwd_250k"); // calls for puchasing cash - 250k
						}
						
						
						
			    
				if(hit.collider.gameObject.tag == "buytwo")
					  {
					  
					    if(soundStatus!=0)
					  	{
						audio.clip = upgradedSound;
						audio.Play();
						}
						
						// Same purchase call with the second product id.
						GoogleIAB.Instance().Purchase("cash_lwd_750"); // calls for puchasing cash - 750k
						}		
						
						
				  if(hit.collider.gameObject.tag == "buythree")
					  {
					  
					    if(soundStatus!=0)
					  	{
						audio.clip = upgradedSound;
						audio.Play();
						}
						// Same purchase call with the third product id.
						GoogleIAB.Instance().Purchase("cash_lwd_1.5m"); // calls for puchasing cash - 1500k
						}
						
						
						
						
						
			    
				// Navigation, the store and upgrades are handled only while the store overlay is
				// closed.
				if(purchaseActive == 0)
				   {
				   
			 
		
				  // Opens the store overlay; from the next frame on, purchaseActive 1 hides the
				  // bars and blocks the tags in this gate.
				  if(hit.collider.gameObject.tag == "store")
				  {
				  
				    if(soundStatus!=0)
				  	{
					audio.clip = upgradedSound;
					audio.Play();
					}
				         
					purchaseScreen.SetActive(true);
						purchaseActive = 1;
				  }
				  
				  
				  
				   // Shows the loader and sets loading so that no further touch is handled, then
				   // waits one second before loading the "Levels" scene, which gives the click
				   // sound time to play.
				   if(hit.collider.gameObject.tag == "backButtonMarketWeapon")
				  {
				  	
				  	if(soundStatus!=0)
				  	{
					audio.clip = backLevelButtonSound;
					audio.Play();
					}
				  
					loader.SetActive(true);
					loading = 1;
				  	StartCoroutine(switchToLevel(1.0f));
				  }
				  

				  // Waits one second and then loads the weapon market; this path does not set
				  // loading or show the loader.
				  if(hit.collider.gameObject.tag == "weaponButton")// to swicth into weapon menu
				  {
				  	
				  	if(soundStatus!=0)
				  	{
					audio.clip = menubarSound;
					audio.Play();
					}
				  
					
				  	StartCoroutine(switchToWeapon(1.0f));
				  }
				  
				  
				 
				 // Starts the level chosen earlier through "selectedLevel".
				 if(hit.collider.gameObject.tag == "startButton") 
				  {
				  	
				  	if(soundStatus!=0)
				  	{
					audio.clip = startGameButtonSound;
					audio.Play();
				    }
				    
				    // loading is set before the level check, so a selectedPlaylevel outside 1 to
				    // 21 starts no coroutine and leaves the loader up with touches blocked.
				    loader.SetActive(true);
					loading = 1;
					
						
					//if level is 1
					if(selectedPlaylevel == 1)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				    //if level is 1.1
				    if(selectedPlaylevel == 2)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 1.2
				  	if(selectedPlaylevel == 3)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 2
				  	if(selectedPlaylevel == 4)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 2.1
				    if(selectedPlaylevel == 5)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 3
				    if(selectedPlaylevel == 6)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 3.1 
				    if(selectedPlaylevel == 7)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 4
				    if(selectedPlaylevel == 8)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 4.1
				    if(selectedPlaylevel == 9)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 4.2
				    if(selectedPlaylevel == 10)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 5
				  	if(selectedPlaylevel == 11)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 5.1
				 	if(selectedPlaylevel == 12)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 6
				 	if(selectedPlaylevel == 13)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 6.1
				 	if(selectedPlaylevel == 14)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 6.2
				 	if(selectedPlaylevel == 15)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 7
				 	if(selectedPlaylevel == 16)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 7.1
				 	if(selectedPlaylevel == 17)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 7.2
				 	if(selectedPlaylevel == 18)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 7.3
				 	if(selectedPlaylevel == 19)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 7.4
				 	if(selectedPlaylevel == 20)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	//if level is 8
				 	if(selectedPlaylevel == 21)
				  	StartCoroutine(switchToPlay(1.0f,selectedPlaylevel));
				  	
				  	
				  
				  }
				  
				  
				   
					
			  			   	
				// Upgrade taps check only the price; money is moved later in the confirm window.
				if(hit.collider.gameObject.tag == "upgradeHealth")
				  {
				  
				  // Keeps the table index within 0 to 9; at 10 the tap does nothing.
				  if(upgradeHealthLevel < 10)	//upgrade will be stopped when it hits level percentage 10
				   {
				         // Example: with 5000 cash at level 2, where the price is 6000, the else
				         // branch runs; with 6000 or more the confirm window opens.
				         if(totalCashAccumulatedinSkillScene>=upgradeHealthCost[upgradeHealthLevel]) // if the acc has enough to pay for upgrade,... go to menu msg box to reconfirm.
				         {
				         	// Only raises flags; OnGUI draws DoMyWindowUpgradeHealth on its next
				         	// call, and purchaseMsgBox blocks touches until Yes or No.
				         	reconfirmUpgradeHealthLevel = 1;
							purchaseMsgBox = 1;
						 }
						
						
						 else //if it doesnt have enough funds.. this is to popup a GUI to inform the player that it doesnt have enough funds
						 {
						        	if(soundStatus!=0)
				  					{
									audio.clip = insufficientSound;
									audio.Play();
									}
								
								
								// The store overlay opens along with the message, so the player
								// can buy cash; purchaseActive 1 keeps the other upgrade taps out
								// until the close tag is used.
								purchaseScreen.SetActive(true);
						        purchaseActive = 1;
						        
						        
								InsufficientFundHealth.SetActive(true);
							  	// The coroutine hides all six funds messages after two seconds,
							  	// but the store overlay stays open.
							  	StartCoroutine(clearOffInsFundMessage(2.0f));
						 
						 }
				   }
				   
				  }
				  
				  
				  // Same afford check and confirm or store flow as for health, using the thunder
				  // level and table.
				  if(hit.collider.gameObject.tag == "upgradeThunder")
				  {
				  
				  if(upgradeThunderLevel < 10)	//upgrade will be stopped when it hits level percentage 10
				   {
				         if(totalCashAccumulatedinSkillScene>=upgradeThunderCost[upgradeThunderLevel]) // if the acc has enough to pay for upgrade,... go to menu msg box to reconfirm.
				         {
				         	reconfirmUpgradeThunderLevel = 1;
							purchaseMsgBox = 1;
						 }
						
						
						 else //if it doesnt have enough funds.. this is to popup a GUI to inform the player that it doesnt have enough funds
						 {
						        	if(soundStatus!=0)
				  					{
									audio.clip = insufficientSound;
									audio.Play();
									}
								
								
								purchaseScreen.SetActive(true);
						        purchaseActive = 1;
						        
						        
								InsufficientFundThunder.SetActive(true);
							  	StartCoroutine(clearOffInsFundMessage(2.0f));
						 
						 }
				   }
				   
				    
				   
				  }
				  
				 
				 // Same flow for the tornado skill.
				 if(hit.collider.gameObject.tag == "upgradeTornado")
				  {
				  
				  if(upgradeTornadoLevel < 10)	//upgrade will be stopped when it hits level percentage 10
				   {
				         if(totalCashAccumulatedinSkillScene>=upgradeTornadoCost[upgradeTornadoLevel]) // if the acc has enough to pay for upgrade,... go to menu msg box to reconfirm.
				         {
				         	reconfirmUpgradeTornadoLevel = 1;
							purchaseMsgBox = 1;
						 }
						
						
						 else //if it doesnt have enough funds.. this is to popup a GUI to inform the player that it doesnt have enough funds
						 {
						        	if(soundStatus!=0)
				  					{
									audio.clip = insufficientSound;
									audio.Play();
									}
								
								
								purchaseScreen.SetActive(true);
						        purchaseActive = 1;
						        
						        
								InsufficientFundTornado.SetActive(true);
							  	StartCoroutine(clearOffInsFundMessage(2.0f));
						 
						 }
				   }
				   
				    
				   
				  }
				  
				  
				   // Same flow for the fireball skill.
				   if(hit.collider.gameObject.tag == "upgradeFireBall")
				  {
				  
				  if(upgradeFireBallLevel < 10)	//upgrade will be stopped when it hits level percentage 10
				   {
				         if(totalCashAccumulatedinSkillScene>=upgradeFireballCost[upgradeFireBallLevel]) // if the acc has enough to pay for upgrade,... go to menu msg box to reconfirm.
				         {
				         	reconfirmUpgradeFireBallLevel = 1;
							purchaseMsgBox = 1;
						 }
						
						
						 else //if it doesnt have enough funds.. this is to popup a GUI to inform the player that it doesnt have enough funds
						 {
						        	if(soundStatus!=0)
				  					{
									audio.clip = insufficientSound;
									audio.Play();
									}
								
								
								purchaseScreen.SetActive(true);
						        purchaseActive = 1;
						        
						        
								InsufficientFundFireball.SetActive(true);


							  	StartCoroutine(clearOffInsFundMessage(2.0f));
						 
						 }
				   }
				   
				    
				   
				  }
				  
				  
				  // Same flow for fire rate.
				  if(hit.collider.gameObject.tag == "upgradeFireRate")
				  {
				  
				  if(upgradeFireRateLevel < 10)	//upgrade will be stopped when it hits level percentage 10
				   {
				         if(totalCashAccumulatedinSkillScene>=upgradeFireRateCost[upgradeFireRateLevel]) // if the acc has enough to pay for upgrade,... go to menu msg box to reconfirm.
				         {
				         	reconfirmUpgradeFireRateLevel = 1;
							purchaseMsgBox = 1;
						 }
						
						
						 else //if it doesnt have enough funds.. this is to popup a GUI to inform the player that it doesnt have enough funds
						 {
						        	if(soundStatus!=0)
				  					{
									audio.clip = insufficientSound;
									audio.Play();
									}
								
								
								purchaseScreen.SetActive(true);
						        purchaseActive = 1;

                                InsufficientFundFireRate.SetActive(true);
							  	StartCoroutine(clearOffInsFundMessage(2.0f));
						 
						 }
				   }
				   
				    			   
				  }
				  
				   // Same flow for bullet damage.
				   if(hit.collider.gameObject.tag == "upgradeBulletDamage")
				  {
				  
				  if(upgradeBulletDamageLevel < 10)	//upgrade will be stopped when it hits level percentage 10
				   {
				         if(totalCashAccumulatedinSkillScene>=upgradeBulletDamageCost[upgradeBulletDamageLevel]) // if the acc has enough to pay for upgrade,... go to menu msg box to reconfirm.
				         {
				         	reconfirmUpgradeBulletDamageLevel = 1;
							purchaseMsgBox = 1;
						 }
						
						
						 else //if it doesnt have enough funds.. this is to popup a GUI to inform the player that it doesnt have enough funds
						 {
						        	if(soundStatus!=0)
				  					{
									audio.clip = insufficientSound;
									audio.Play();
									}
								
								
								purchaseScreen.SetActive(true);
						        purchaseActive = 1;
						        
						        
								InsufficientFundBulletDamaget.SetActive(true);
							  	StartCoroutine(clearOffInsFundMessage(2.0f));
						 
						 }
				   }
				   
				    		  
				  }
			
				  

				
			   }
			}
			}
		}
		}
		
		//this is to display the bars after checking the cash amount
		//upgrade sandbag health bar
		int i = 0;
		// Only switches bars on, never off, and runs every frame; levels only rise in this scene,
		// so the lit bars track the current level.
		for(i=0; i<upgradeHealthLevel; i++)
		ArrayHealthBar[i].SetActive(true);
		
		//upgrade thunder bar
		int a = 0;
		for(a=0; a<upgradeThunderLevel; a++)
		ArrayThunderBar[a].SetActive(true);
		
		//upgrade tornado bar
		int o = 0;
		for(o=0; o<upgradeTornadoLevel; o++)
		ArrayTornadoBar[o].SetActive(true);
		
		//upgrade fireball bar
		int j = 0;
		for(j=0; j<upgradeFireBallLevel; j++)
		ArrayFireBallBar[j].SetActive(true);
		
		//upgrade BulletDamage bar
		int p = 0;
		for(p=0; p<upgradeBulletDamageLevel; p++)
		ArrayBulletDamageBar[p].SetActive(true);
		
		//upgrade FireRate bar
		int q = 0;
		for(q=0; q<upgradeFireRateLevel; q++)
		ArrayFireRateBar[q].SetActive(true);
		
		
		
		
		
			
	}
	
	/*for message boxes*/
	public void OnGUI()
	{
		// Applies the skin whose fonts and content offset Start set for this screen.
		GUI.skin = customSkin;
		
		// Each set flag draws a window with id 0 and the shared windowRect; the lambda ignores the
		// id and calls the matching drawing method, and storing the returned rect keeps any drag.
		if(reconfirmUpgradeHealthLevel == 1)
		  windowRect = GUILayout.Window (0, windowRect, windowID => DoMyWindowUpgradeHealth(), "Confirm upgrade defense of sandbag walls?");
		
		
		if(reconfirmUpgradeThunderLevel == 1)
		  windowRect = GUILayout.Window (0, windowRect, windowID => DoMyWindowUpgradeThunder(), "Confirm upgrade lightning thunder damage?");	
		
		if(reconfirmUpgradeTornadoLevel == 1)
		  windowRect = GUILayout.Window (0, windowRect, windowID => DoMyWindowUpgradeTornado(), "Confirm upgrade duration of frozen tornado?");
		  
		if(reconfirmUpgradeFireBallLevel == 1)
		  windowRect = GUILayout.Window (0, windowRect, windowID => DoMyWindowUpgradeFireBall(), "Confirm upgrade meteor fireball damage?");
		  
		if(reconfirmUpgradeFireRateLevel == 1)
		  windowRect = GUILayout.Window (0, windowRect, windowID => DoMyWindowUpgradeFireRate(), "Confirm upgrade rate of fire?");
		
		if(reconfirmUpgradeBulletDamageLevel == 1)
		  windowRect = GUILayout.Window (0, windowRect, windowID => DoMyWindowUpgradeBulletDamage(), "Confirm upgrade bullet damage?");
		  
		
	}
	
	/* Message Box/ Menu*/
	/*For the scene menu message box*/
	public void DoMyWindowUpgradeHealth ()
	{
			// Called by GUILayout.Window for each GUI event while the flag is set. It lays out a
			// 30-pixel gap, then a horizontal box holding a green Yes button, a 138-pixel gap and
			// a red No button.
			GUILayout.Space(30);
			GUILayout.BeginHorizontal("box");
			GUI.backgroundColor = Color.green;
			// GUILayout.Button returns true only for the event in which the click lands, so the
			// purchase runs once per click.
			if (GUILayout.Button ("Yes"))
				{
				
				
				  		    if(soundStatus!=0)
				  			{
							audio.clip = upgradedSound;
							audio.Play();
							}
							
							//paying for the upgrade
							PlayerPrefs.SetInt("totalPlayerCash",totalCashAccumulatedinSkillScene - upgradeHealthCost[upgradeHealthLevel] );
						    // Rereads the saved cash so the field equals what was stored; for
						    // example 10000 cash at level 2 pays 6000 and leaves 4000.
						    totalCashAccumulatedinSkillScene = PlayerPrefs.GetInt("totalPlayerCash");
				
				
				         //upgrading and stop accordingly
						 upgradeHealthLevel = upgradeHealthLevel+1;
						 // The new level is saved right away, so leaving the scene keeps it.
						 PlayerPrefs.SetInt("upgradeHealth",upgradeHealthLevel);
						 // Each level adds 25 health, so ten upgrades add 250 over the starting
						 // value.
						 PlayerPrefs.SetFloat("playerHealth",playerHealth + 25);
						 playerHealth = PlayerPrefs.GetFloat("playerHealth");
						 
							 // Below 10, the price of the new level is saved and shown, for
							 // example 9000 after going from level 2 to 3; at 10 the else branch
							 // runs.
							 if(upgradeHealthLevel<=9)				
							  {
							  	PlayerPrefs.SetInt("upgradeHealthCost",upgradeHealthCost[upgradeHealthLevel]);
							    ((TextMesh)buttonHealthCost.GetComponent(typeof(TextMesh))).text = upgradeHealthCost[upgradeHealthLevel].ToString();
							  }
							else 
							{
								// At level 10 the button's collider is turned off and the label
								// reads DONE; on later scene loads, Start shows DONE and the level
								// check in Update blocks the tap.
								buttonHealth.collider.enabled = false;
						        ((TextMesh)buttonHealthCost.GetComponent(typeof(TextMesh))).text = "DONE";
						    }
						 
						
						 // Clearing both flags closes the window on the next OnGUI call and lets
						 // Update handle touches again.
						 reconfirmUpgradeHealthLevel = 0;	
						 purchaseMsgBox = 0;
				}
				
										
			GUILayout.Space(138);
			GUI.backgroundColor = Color.red;
			if (GUILayout.Button ("No"))
				{
						// No closes the window without changing cash, level or stats.
						reconfirmUpgradeHealthLevel = 0;	
						purchaseMsgBox = 0;
				}
			// Pairs with BeginHorizontal; both run on every call so the GUILayout groups stay
			// balanced.
			GUILayout.EndHorizontal();
	}
	
	
	
		//For the scene menu message box
	public void DoMyWindowUpgradeThunder ()
	{
			// Same window layout as the health window; Yes buys a thunder level.
			GUILayout.Space(30);
			GUILayout.BeginHorizontal("box");
			GUI.backgroundColor = Color.green;
			if (GUILayout.Button ("Yes"))
				{
				         if(soundStatus!=0)
				  			{
							audio.clip = upgradedSound;
							audio.Play();
							}
							
							//paying for the upgrade
							PlayerPrefs.SetInt("totalPlayerCash",totalCashAccumulatedinSkillScene - upgradeThunderCost[upgradeThunderLevel] );
						    // Rereads the saved cash after the thunder price for the current level
						    // is deducted.
						    totalCashAccumulatedinSkillScene = PlayerPrefs.GetInt("totalPlayerCash");
				
				         //upgrading and stop accordingly
						 upgradeThunderLevel = upgradeThunderLevel+1;
						 // Raises and saves the thunder level before any stats change.
						 PlayerPrefs.SetInt("upgradeThunder",upgradeThunderLevel);
						 
						   // upgrading hit damage to enemies
							PlayerPrefs.SetFloat("thunderHitSpider",thunderHitSpider + 0.22f);
							// Each enemy type has its own step, from 0.22 for thunderHitSpider up
							// to 0.275 for thunderHitDemonMini, so ten upgrades add 2.2 to the
							// first of these stats.
							PlayerPrefs.SetFloat("thunderHitSpiderRage",thunderHitSpiderRage + 0.242f);
							PlayerPrefs.SetFloat("thunderHitOrc",thunderHitOrc + 0.253f);
							PlayerPrefs.SetFloat("thunderHitOrcIron",thunderHitOrcIron + 0.264f);
							PlayerPrefs.SetFloat("thunderHitDemonMini",thunderHitDemonMini + 0.275f);
							
						// Rereads all five values so the fields match what was saved, ready for
						// the next upgrade's addition.
						thunderHitSpider = PlayerPrefs.GetFloat("thunderHitSpider");
						thunderHitSpiderRage = PlayerPrefs.GetFloat("thunderHitSpiderRage");
						thunderHitOrc = PlayerPrefs.GetFloat("thunderHitOrc");
						thunderHitOrcIron = PlayerPrefs.GetFloat("thunderHitOrcIron");
						thunderHitDemonMini = PlayerPrefs.GetFloat("thunderHitDemonMini");
						
						
							
							 // Same next-price or DONE step as in the health window, using the
							 // thunder table and label.
							 if(upgradeThunderLevel<=9)				
							  {
							  	PlayerPrefs.SetInt("upgradeThunderCost",upgradeThunderCost[upgradeThunderLevel]);
							    ((TextMesh)buttonThunderCost.GetComponent(typeof(TextMesh))).text = upgradeThunderCost[upgradeThunderLevel].ToString();
							  }
							else 
							{
								// Turns the thunder button's collider off at level 10.
								buttonThunder.collider.enabled = false;
						        ((TextMesh)buttonThunderCost.GetComponent(typeof(TextMesh))).text = "DONE";
						    }
						 
						
						 // Closes the thunder window and unblocks input.
						 reconfirmUpgradeThunderLevel = 0;	
						 purchaseMsgBox = 0;
				}
				
										
			GUILayout.Space(138);
			GUI.backgroundColor = Color.red;
			if (GUILayout.Button ("No"))
				{
						// No leaves every thunder value unchanged.
						reconfirmUpgradeThunderLevel = 0;	
						purchaseMsgBox = 0;
				}
			GUILayout.EndHorizontal();
	}
	
	
//For the scene menu message box
	public void DoMyWindowUpgradeTornado ()
	{
			// Same window layout; Yes buys a tornado level.
			GUILayout.Space(30);
			GUILayout.BeginHorizontal("box");
			GUI.backgroundColor = Color.green;
			if (GUILayout.Button ("Yes"))
				{
				
				
				  		    if(soundStatus!=0)
				  			{
							audio.clip = upgradedSound;
							audio.Play();
							}
							
							//paying for the upgrade
							PlayerPrefs.SetInt("totalPlayerCash",totalCashAccumulatedinSkillScene - upgradeTornadoCost[upgradeTornadoLevel] );
						    // Rereads the saved cash after the tornado price is deducted.
						    totalCashAccumulatedinSkillScene = PlayerPrefs.GetInt("totalPlayerCash");
				
				
				         //upgrading and stop accordingly
						 upgradeTornadoLevel = upgradeTornadoLevel+1;
						 // Saves the new tornado level.
						 PlayerPrefs.SetInt("upgradeTornado",upgradeTornadoLevel);
						 
						 //upgrading tornado duration
						 PlayerPrefs.SetFloat("tornadoDuration",tornadoDuration + 0.6f);
						 // Each level adds 0.6 to the stored duration, so ten upgrades add 6.0.
						 tornadoDuration = PlayerPrefs.GetFloat("tornadoDuration");
						 
						 
						 
							 // Saves and shows the next tornado price, or shows DONE at level 10.
							 if(upgradeTornadoLevel<=9)				
							  {
							  	PlayerPrefs.SetInt("upgradeTornadoCost",upgradeTornadoCost[upgradeTornadoLevel]);
							    ((TextMesh)buttonTornadoCost.GetComponent(typeof(TextMesh))).text = upgradeTornadoCost[upgradeTornadoLevel].ToString();
							  }
							else 
							{
								// Turns the tornado button's collider off at level 10.
								buttonTornado.collider.enabled = false;
						        ((TextMesh)buttonTornadoCost.GetComponent(typeof(TextMesh))).text = "DONE";
						    }
						 
						
						 // Closes the tornado window and unblocks input.
						 reconfirmUpgradeTornadoLevel = 0;	
						 purchaseMsgBox = 0;
				}
				
										
			GUILayout.Space(138);
			GUI.backgroundColor = Color.red;
			if (GUILayout.Button ("No"))
				{
						reconfirmUpgradeTornadoLevel = 0;	
						purchaseMsgBox = 0;
				}
			GUILayout.EndHorizontal();
	}
	
	
	//For the scene menu message box
	public void DoMyWindowUpgradeFireBall ()
	{
			// Same window layout; Yes buys a fireball level.
			GUILayout.Space(30);
			GUILayout.BeginHorizontal("box");
			GUI.backgroundColor = Color.green;
			if (GUILayout.Button ("Yes"))
				{
				
				
				  		    if(soundStatus!=0)
				  			{
							audio.clip = upgradedSound;
							audio.Play();
							}
							
							//paying for the upgrade
							PlayerPrefs.SetInt("totalPlayerCash",totalCashAccumulatedinSkillScene - upgradeFireballCost[upgradeFireBallLevel] );
						    // Rereads the saved cash after the fireball price is deducted.
						    totalCashAccumulatedinSkillScene = PlayerPrefs.GetInt("totalPlayerCash");
				
				
				         //upgrading and stop accordingly
						 upgradeFireBallLevel = upgradeFireBallLevel+1;
						 // Saves the new fireball level under the "upgradeFireball" key that Start
						 // reads.
						 PlayerPrefs.SetInt("upgradeFireball",upgradeFireBallLevel);
						 
						 //upgrading firetball hit damage
						 	PlayerPrefs.SetFloat("skyFireBallHitSpider",skyFireBallHitSpider + 0.25f);
							// Steps rise by enemy type from 0.25 to 0.3125, so ten upgrades add
							// 3.125 to skyFireBallHitDemonMini.
							PlayerPrefs.SetFloat("skyFireBallHitSpiderRage",skyFireBallHitSpiderRage + 0.275f);
							PlayerPrefs.SetFloat("skyFireBallHitOrc",skyFireBallHitOrc + 0.2875f);
							PlayerPrefs.SetFloat("skyFireBallHitOrcIron",skyFireBallHitOrcIron + 0.3f);
							PlayerPrefs.SetFloat("skyFireBallHitDemonMini",skyFireBallHitDemonMini + 0.3125f);
						
						// Rereads the five fireball values so the fields match what was saved.
						skyFireBallHitSpider = PlayerPrefs.GetFloat("skyFireBallHitSpider");
						skyFireBallHitSpiderRage = PlayerPrefs.GetFloat("skyFireBallHitSpiderRage");
						skyFireBallHitOrc = PlayerPrefs.GetFloat("skyFireBallHitOrc");
						skyFireBallHitOrcIron = PlayerPrefs.GetFloat("skyFireBallHitOrcIron");
						skyFireBallHitDemonMini = PlayerPrefs.GetFloat("skyFireBallHitDemonMini");
						 
						 
							 // Saves and shows the next fireball price, or shows DONE at level 10.
							 if(upgradeFireBallLevel<=9)				
							  {
							  	PlayerPrefs.SetInt("upgradeFireballCost",upgradeFireballCost[upgradeFireBallLevel]);
							    ((TextMesh)buttonFireballCost.GetComponent(typeof(TextMesh))).text = upgradeFireballCost[upgradeFireBallLevel].ToString();
							  }
							else 
							{
								// Turns the fireball button's collider off at level 10.
								buttonFireball.collider.enabled = false;
						        ((TextMesh)buttonFireballCost.GetComponent(typeof(TextMesh))).text = "DONE";
						    }
						 
						
						 // Closes the fireball window and unblocks input.
						 reconfirmUpgradeFireBallLevel = 0;	
						 purchaseMsgBox = 0;
				}
				
										
			GUILayout.Space(138);
			GUI.backgroundColor = Color.red;
			if (GUILayout.Button ("No"))
				{
						reconfirmUpgradeFireBallLevel = 0;	
						purchaseMsgBox = 0;
				}
			GUILayout.EndHorizontal();
	}
	
	
	//For the scene menu message box
	public void DoMyWindowUpgradeFireRate ()
	{
			// Same window layout; Yes buys a fire-rate level.
			GUILayout.Space(30);
			GUILayout.BeginHorizontal("box");
			GUI.backgroundColor = Color.green;
			if (GUILayout.Button ("Yes"))
				{
				
				
				  		    if(soundStatus!=0)
				  			{
							audio.clip = upgradedSound;
							audio.Play();
							}
							
							//paying for the upgrade
							PlayerPrefs.SetInt("totalPlayerCash",totalCashAccumulatedinSkillScene - upgradeFireRateCost[upgradeFireRateLevel] );
						    // Rereads the saved cash after the fire-rate price is deducted.
						    totalCashAccumulatedinSkillScene = PlayerPrefs.GetInt("totalPlayerCash");
				
				
				         //upgrading and stop accordingly
						 upgradeFireRateLevel = upgradeFireRateLevel+1;
						 // Saves the new fire-rate level.
						 PlayerPrefs.SetInt("upgradeFireRate",upgradeFireRateLevel);
						 
						 //increase all weapon fire rate
						 PlayerPrefs.SetFloat("rifleFireRate",rifleFireRate - 0.005f);
						 // Each level lowers the stored values by fixed steps: 0.005 for the rifle
						 // and the laser, 0.03 for the shotgun and 0.05 for the rocket. No lower
						 // limit is applied here, so ten upgrades lower the rocket value by 0.5.
						 PlayerPrefs.SetFloat("shotGunFireRate",shotGunFireRate - 0.03f);
						 PlayerPrefs.SetFloat("laserFireRate",laserFireRate - 0.005f);
						 PlayerPrefs.SetFloat("rocketFireRate",rocketFireRate - 0.05f);
						
						// Rereads the four values so the fields match what was saved.
						rifleFireRate = PlayerPrefs.GetFloat("rifleFireRate");
						shotGunFireRate = PlayerPrefs.GetFloat("shotGunFireRate");
						laserFireRate = PlayerPrefs.GetFloat("laserFireRate");
						rocketFireRate = PlayerPrefs.GetFloat("rocketFireRate");
						

							 // Saves and shows the next fire-rate price, or shows DONE at level
							 // 10.
							 if(upgradeFireRateLevel<=9)				
							  {
							  	PlayerPrefs.SetInt("upgradeFireRateCost",upgradeFireRateCost[upgradeFireRateLevel]);
							    ((TextMesh)buttonFireRateCost.GetComponent(typeof(TextMesh))).text = upgradeFireRateCost[upgradeFireRateLevel].ToString();
							  }
							else 
							{
								// Turns the fire-rate button's collider off at level 10.
								buttonFireRate.collider.enabled = false;
						        ((TextMesh)buttonFireRateCost.GetComponent(typeof(TextMesh))).text = "DONE";
						    }
						 
						
						 // Closes the fire-rate window and unblocks input.
						 reconfirmUpgradeFireRateLevel = 0;	
						 purchaseMsgBox = 0;
				}
				
										
			GUILayout.Space(138);
			GUI.backgroundColor = Color.red;
			if (GUILayout.Button ("No"))
				{
						reconfirmUpgradeFireRateLevel = 0;	
						purchaseMsgBox = 0;
				}
			GUILayout.EndHorizontal();
	}
	
	//For the scene menu message box for upgrading bullet damage
	public void DoMyWindowUpgradeBulletDamage ()
	{
			// Same window layout; Yes buys a bullet-damage level.
			GUILayout.Space(30);
			GUILayout.BeginHorizontal("box");
			GUI.backgroundColor = Color.green;
			if (GUILayout.Button ("Yes"))
				{
				
				
				  		    if(soundStatus!=0)
				  			{
							audio.clip = upgradedSound;
							audio.Play();
							}
							
							//paying for the upgrade
							PlayerPrefs.SetInt("totalPlayerCash",totalCashAccumulatedinSkillScene - upgradeBulletDamageCost[upgradeBulletDamageLevel] );
						    // Rereads the saved cash after the bullet-damage price is deducted.
						    totalCashAccumulatedinSkillScene = PlayerPrefs.GetInt("totalPlayerCash");
				
				
				         //upgrading and stop accordingly
						 upgradeBulletDamageLevel = upgradeBulletDamageLevel+1;
						 // Saves the new bullet-damage level.
						 PlayerPrefs.SetInt("upgradeBulletDamage",upgradeBulletDamageLevel);



						 	// Rifle steps fall by enemy type from 1.6 to 0.84; the shotgun adds 2
						 	// to each type except 0.5 for DemonMini.
						 	PlayerPrefs.SetFloat("rifleWeaponDamageSpider",rifleWeaponDamageSpider + 1.6f);
						   PlayerPrefs.SetFloat("rifleWeaponDamageSpiderRage",rifleWeaponDamageSpiderRage + 1.25f);
						   PlayerPrefs.SetFloat("rifleWeaponDamageOrc",rifleWeaponDamageOrc + 1f);
						   PlayerPrefs.SetFloat("rifleWeaponDamageOrcIron",rifleWeaponDamageOrcIron + 0.87f);
						   PlayerPrefs.SetFloat("rifleWeaponDamageDemonMini",rifleWeaponDamageDemonMini + 0.84f);
					
						   PlayerPrefs.SetFloat("shotGunWeaponDamageSpider",shotGunWeaponDamageSpider + 2f);
						   PlayerPrefs.SetFloat("shotGunWeaponDamageSpiderRage",shotGunWeaponDamageSpiderRage + 2f);
						   PlayerPrefs.SetFloat("shotGunWeaponDamageOrc",shotGunWeaponDamageOrc + 2f);
						   PlayerPrefs.SetFloat("shotGunWeaponDamageOrcIron",shotGunWeaponDamageOrcIron + 2f);
						   PlayerPrefs.SetFloat("shotGunWeaponDamageDemonMini",shotGunWeaponDamageDemonMini + 0.5f);
					
							 
							   // Adds to the four laser keys written here, from 2.1 for SpiderRage
							   // down to 0.87 for DemonMini.
							   PlayerPrefs.SetFloat("laserWeaponDamageSpiderRage",laserWeaponDamageSpiderRage + 2.1f);
							   PlayerPrefs.SetFloat("laserWeaponDamageOrc",laserWeaponDamageOrc + 1.25f);
							   PlayerPrefs.SetFloat("laserWeaponDamageOrcIron",laserWeaponDamageOrcIron + 1f);
							   PlayerPrefs.SetFloat("laserWeaponDamageDemonMini",laserWeaponDamageDemonMini + 0.87f);
							
							   // Rereads each key written above so the fields match PlayerPrefs
							   // before the next upgrade adds to them.
							   rifleWeaponDamageSpider = PlayerPrefs.GetFloat("rifleWeaponDamageSpider");
							   rifleWeaponDamageSpiderRage = PlayerPrefs.GetFloat("rifleWeaponDamageSpiderRage");
							   rifleWeaponDamageOrc = PlayerPrefs.GetFloat("rifleWeaponDamageOrc");
							   rifleWeaponDamageOrcIron = PlayerPrefs.GetFloat("rifleWeaponDamageOrcIron");
							   rifleWeaponDamageDemonMini = PlayerPrefs.GetFloat("rifleWeaponDamageDemonMini");

							   shotGunWeaponDamageSpider = PlayerPrefs.GetFloat("shotGunWeaponDamageSpider");
							   shotGunWeaponDamageSpiderRage = PlayerPrefs.GetFloat("shotGunWeaponDamageSpiderRage");
							   shotGunWeaponDamageOrc = PlayerPrefs.GetFloat("shotGunWeaponDamageOrc");
							   shotGunWeaponDamageOrcIron = PlayerPrefs.GetFloat("shotGunWeaponDamageOrcIron");
							   shotGunWeaponDamageDemonMini = PlayerPrefs.GetFloat("shotGunWeaponDamageDemonMini");
							
							   laserWeaponDamageSpiderRage = PlayerPrefs.GetFloat("laserWeaponDamageSpiderRage");
							   laserWeaponDamageOrc = PlayerPrefs.GetFloat("laserWeaponDamageOrc");
							   laserWeaponDamageOrcIron = PlayerPrefs.GetFloat("laserWeaponDamageOrcIron");
							   laserWeaponDamageDemonMini = PlayerPrefs.GetFloat("laserWeaponDamageDemonMini");
				
				
				
						 

							 // Saves and shows the next bullet-damage price, or shows DONE at
							 // level 10.
							 if(upgradeBulletDamageLevel<=9)				
							  {
							  	PlayerPrefs.SetInt("upgradeBulletDamageCost",upgradeBulletDamageCost[upgradeBulletDamageLevel]);
							    ((TextMesh)buttonBulletDamageCost.GetComponent(typeof(TextMesh))).text = upgradeBulletDamageCost[upgradeBulletDamageLevel].ToString();
							  }
							else 
							{
								// Turns the bullet-damage button's collider off at level 10.
								buttonBulletDamaget.collider.enabled = false;
						        ((TextMesh)buttonBulletDamageCost.GetComponent(typeof(TextMesh))).text = "DONE";
						    }
						 
						
						 // Closes the bullet-damage window and unblocks input.
						 reconfirmUpgradeBulletDamageLevel = 0;	
						 purchaseMsgBox = 0;
				}
				
										
			GUILayout.Space(138);
			GUI.backgroundColor = Color.red;
			if (GUILayout.Button ("No"))
				{
						reconfirmUpgradeBulletDamageLevel = 0;	
						purchaseMsgBox = 0;
				}
			GUILayout.EndHorizontal();
	}
	
	
	
	/// <summary>
	/// Waits _time seconds and then hides all six funds messages, whichever was shown; a second
	/// message shown within the wait is hidden by the first coroutine early.
	/// </summary>
	public IEnumerator clearOffInsFundMessage(float _time)
	{
			
			yield return new WaitForSeconds(_time);
			InsufficientFundHealth.SetActive(false);
			InsufficientFundThunder.SetActive(false);
			InsufficientFundTornado.SetActive(false);
			InsufficientFundFireball.SetActive(false);
			InsufficientFundBulletDamaget.SetActive(false);
			InsufficientFundFireRate.SetActive(false);
		
	
	}
	
	/// <summary>
	/// Waits _time seconds so the start sound can play, then loads the scene for level 1 to 21,
	/// where 1 is "Level 1" and 21 is "Level 8"; any other number loads nothing. Each name must be
	/// a scene included in the build.
	/// </summary>
	public IEnumerator switchToPlay(float _time, int level) //includes which level the player will get to play
	{
			yield return new WaitForSeconds(_time);
			if(level == 1)
				Application.LoadLevel ("Level 1");
			
			if(level == 2)
				Application.LoadLevel("Level 1.1");
				
			if(level == 3)
				Application.LoadLevel("Level 1.2");	
				
			if(level == 4)
				Application.LoadLevel("Level 2");	
				
			if(level == 5)
				Application.LoadLevel("Level 2.1");	
				
			if(level == 6)
				Application.LoadLevel("Level 3");	
				
			if(level == 7)
				Application.LoadLevel("Level 3.1");
				
			if(level == 8)
				Application.LoadLevel("Level 4");	
				
			if(level == 9)
				Application.LoadLevel("Level 4.1");	
				
			if(level == 10)
				Application.LoadLevel("Level 4.2");	
				
			if(level == 11)
				Application.LoadLevel("Level 5");	
				
			if(level == 12)
				Application.LoadLevel("Level 5.1");

			if(level == 13)
				Application.LoadLevel("Level 6");	
				
			if(level == 14)
				Application.LoadLevel("Level 6.1");	
				
			if(level == 15)
				Application.LoadLevel("Level 6.2");	
				
			if(level == 16)
				Application.LoadLevel("Level 7");	
				
			if(level == 17)
				Application.LoadLevel("Level 7.1");
				
			if(level == 18)
				Application.LoadLevel("Level 7.2");
				
			if(level == 19)
				Application.LoadLevel("Level 7.3");
				
			if(level == 20)
				Application.LoadLevel("Level 7.4");
				
			if(level == 21)
				Application.LoadLevel("Level 8");
				
				
				
		 
	
	}
	
	/// <summary>
	/// Waits _time seconds and then loads the "Market - Weapon" scene, which must be included in
	/// the build.
	/// </summary>
	public IEnumerator switchToWeapon(float _time)
	{
			yield return new WaitForSeconds(_time);
			Application.LoadLevel("Market - Weapon");
			
		
	}
	
	/// <summary>
	/// Waits _time seconds and then loads the "Levels" scene; until then, loading = 1 keeps Update
	/// from handling touches.
	/// </summary>
	public IEnumerator switchToLevel(float _time)
	{
			yield return new WaitForSeconds(_time);
			Application.LoadLevel("Levels");
			
		
	}
		
}
