/*
 * Runs the main menu. Awake fits the platform width and the loader position to the screen's aspect
 * ratio. Start writes default settings, prices, upgrade levels and combat values to PlayerPrefs on
 * the first run, then caches the values the menu reads. Update turns single taps on tagged
 * colliders into actions: some act in place (the invite reward, the rating links, the exit prompt,
 * the quit), while others start switchToLevel, which blocks input, waits and loads a scene. State
 * shared beyond this screen passes only through PlayerPrefs keys such as totalPlayerCash,
 * freeCash, sound and NoAds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menuManager : MonoBehaviour {

	public int firstTimeAds;

	/// <summary>
	/// Copy of the NoAds key, re-read every frame; when it is 1, both ad objects are destroyed.
	/// </summary>
	public int noAdsNow;



/// <summary>
/// Screen width divided by height, e.g. 1920x1080 gives about 1.778; Awake picks the layout branch
/// from this value.
/// </summary>
public float aspectValue;
/// <summary>
/// Read in Start before the first-run block sets firstTimePlay to 1, so it stays 0 for the whole
/// first session and makes click sounds play regardless of soundStatus.
/// </summary>
public int firstTime;
/// <summary>
/// Balance read once in Start; the invite reward is added to this cached value, not to a fresh read
/// of the key.
/// </summary>
public int totalPlayerCashs;

/// <summary>
/// 0 while the menu accepts taps; switchToLevel sets it to 1, after which Update ignores every
/// touch.
/// </summary>
public int loading;
public GameObject loader;

public GameObject exit;

public GameObject platform;



public GameObject question;
public GameObject fbInvitez;

/// <summary>
/// Index 1 is shown while the invite reward is unclaimed and index 0 once it is claimed, so the
/// array needs at least two entries.
/// </summary>
public Texture[] fbInvitezImg;


/// <summary>
/// Mirrors the freeCash key: 0 means the invite reward has not been paid, 1 means it has.
/// </summary>
public int freeCashOnce;
/// <summary>
/// Set only in Start, to 1 if the reward was already claimed when the scene loaded; Update shows
/// the claimed texture only then, so a claim made during this visit keeps the unclaimed texture
/// until the menu loads again.
/// </summary>
public int initiateChangeFreeCashTexture;

	public AudioClip menuButtonSound;
	public AudioClip audioFB;

	public int screenSizeWidth;
	public int screenSizeHeight;

	/// <summary>
	/// Read once in Start; a nonzero value lets button sounds play after the first session.
	/// </summary>
	public int soundStatus;


	/// <summary>
	/// 1 switches the more-games label to its alternate text each frame.
	/// </summary>
	public int installGiftM;


    public float cashBuyPrice;


	public GameObject admobGo;
	public GameObject admobGo2;

	public GameObject moreGamesTextButton;
    

    /// <summary>
    /// Branches are tested in order and the first match wins. A ratio of at least 1.8550725 sets
    /// only the platform width; the other bands also move the loader. Ratios outside every band
    /// (below 1.2, 1.4 to 1.48, 1.62 to 1.63, 1.8 to 1.8550725) reach the final else, which repeats
    /// the 1.63 to 1.7 values.
    /// </summary>
    void Awake()
    {
        // Multiplying by 1f forces float division; integer division would turn 1920/1080 into 1.
        aspectValue = (Screen.width * 1f) / Screen.height;



        
        if (!(aspectValue < 1.8550725f))
        {
            // The widest band adjusts only the platform; the loader keeps its scene position.
            float x = 39.34655f;
            // Transform properties hand back a Vector3 value, so the vector is read, changed and
            // assigned back for the change to take effect.
            Vector3 platformScale = platform.transform.localScale;
            platformScale.x = x;
            platform.transform.localScale = platformScale;
        }

        else if (!(aspectValue < 1.58f) && !(aspectValue >= 1.62f))
        {
            float x = 34.53131f;
            Vector3 platformScale = platform.transform.localScale;
            platformScale.x = x;
            platform.transform.localScale = platformScale;
            x = -1.12f;
            Vector3 loaderPosition = loader.transform.position;
            loaderPosition.x = x;
            loader.transform.position = loaderPosition;

        }
        else if (!(aspectValue < 1.7f) && !(aspectValue >= 1.8f))
        {
            // Example: 1920x1080 gives 1.778, fails the first two tests and lands here, so x-scale
            // becomes 37.57464 and loader x becomes -1.157852.
            float x = 37.57464f;
            Vector3 platformScale = platform.transform.localScale;
            platformScale.x = x;
            platform.transform.localScale = platformScale;
            x = -1.157852f;
            Vector3 loaderPosition = loader.transform.position;
            loaderPosition.x = x;
            loader.transform.position = loaderPosition;
        }
        else if (!(aspectValue < 1.2f) && !(aspectValue >= 1.28f))
        {
            float x = 26.9499f;
            Vector3 platformScale = platform.transform.localScale;
            platformScale.x = x;
            platform.transform.localScale = platformScale;
            x = -1.119872f;
            Vector3 loaderPosition = loader.transform.position;
            loaderPosition.x = x;
            loader.transform.position = loaderPosition;
        }
        else if (!(aspectValue < 1.63f) && !(aspectValue >= 1.7f))
        {
            float x = 35.76976f;
            Vector3 platformScale = platform.transform.localScale;
            platformScale.x = x;
            platform.transform.localScale = platformScale;
            x = -1.158181f;
            Vector3 loaderPosition = loader.transform.position;
            loaderPosition.x = x;
            loader.transform.position = loaderPosition;
        }
        else if (!(aspectValue < 1.28f) && !(aspectValue >= 1.4f))
        {
            float x = 29.54546f;
            Vector3 platformScale = platform.transform.localScale;
            platformScale.x = x;
            platform.transform.localScale = platformScale;
            x = -1.157852f;
            Vector3 loaderPosition = loader.transform.position;
            loaderPosition.x = x;
            loader.transform.position = loaderPosition;
        }
        else if (!(aspectValue < 1.48f) && !(aspectValue >= 1.58f))
        {
            float x = 31.99802f;
            Vector3 platformScale = platform.transform.localScale;
            platformScale.x = x;
            platform.transform.localScale = platformScale;
            x = -1.157411f;
            Vector3 loaderPosition = loader.transform.position;
            loaderPosition.x = x;
            loader.transform.position = loaderPosition;
        }
        else
        {
            float x = 35.76976f;
            Vector3 platformScale = platform.transform.localScale;
            platformScale.x = x;
            platform.transform.localScale = platformScale;
            x = -1.158181f;
            Vector3 loaderPosition = loader.transform.position;
            loaderPosition.x = x;
            loader.transform.position = loaderPosition;
        }

        
    }

    // Use this for initialization
    void Start()
    {
		// GetInt returns 0 for a key that was never saved, so installGiftM defaults to 0.
		installGiftM = PlayerPrefs.GetInt("beachInstall");

		// The exit prompt stays hidden until the exit button is tapped.
		question.SetActive(false);

		soundStatus = PlayerPrefs.GetInt("sound");
		

		screenSizeWidth = Screen.width;
		screenSizeHeight = Screen.height;
		// The loader stays hidden until a scene switch starts.
		loader.SetActive (false);

		loading = 0;

		firstTime = PlayerPrefs.GetInt ("firstTimePlay");

		// A fresh install has no firstTimePlay key, reads 0 and takes this branch.
		if (firstTime == 0)
		{
			// Starting state: reward unclaimed, unlock level 1, balance 1200, music and sound on,
			// weapons unpurchased with their display price strings, every upgrade at level 0 with
			// its cost.
			PlayerPrefs.SetInt ("freeCash",0);
			PlayerPrefs.SetInt ("EndGame",0);
			PlayerPrefs.SetInt ("UnlockLevelReach",1);
			
			PlayerPrefs.SetInt ("totalPlayerCash", 1200);

			PlayerPrefs.SetInt ("music", 1);
			PlayerPrefs.SetInt("sound",1);


			PlayerPrefs.SetInt("shotGunPurchased", 0);
			PlayerPrefs.SetInt("laserGunPurchased",0);
			PlayerPrefs.SetInt("rocketLauncherPurchased",0);


			PlayerPrefs.SetString("shotGunEquip","$35,000");
			PlayerPrefs.SetString("laserGunEquip","$80,000");
			PlayerPrefs.SetString("rocketlauncherEquip","$150,000");

			
			PlayerPrefs.SetInt("upgradeHealth",0);
			PlayerPrefs.SetInt("upgradeThunder",0);
			PlayerPrefs.SetInt("upgradeTornado",0);
			PlayerPrefs.SetInt("upgradeFireball",0);
			PlayerPrefs.SetInt("upgradeBulletDamage",0);
			PlayerPrefs.SetInt("upgradeFireRate",0);
			
			
			PlayerPrefs.SetInt("upgradeHealthCost", 2000);
			PlayerPrefs.SetInt("upgradeThunderCost", 3000);
			PlayerPrefs.SetInt("upgradeTornadoCost", 1500);
			PlayerPrefs.SetInt("upgradeFireballCost", 3000);
			PlayerPrefs.SetInt("upgradeFireRateCost", 3000);
			PlayerPrefs.SetInt("upgradeBulletDamageCost", 1500);

			// Default combat values follow: player health, per-enemy damage factors, tornado
			// duration, skill hit values, fire intervals and per-enemy weapon damage.
			PlayerPrefs.SetFloat("playerHealth",100);
			
			//damage caused By Enemy
			PlayerPrefs.SetFloat("playerDamageBySpider",1);
			PlayerPrefs.SetFloat("playerDamageBySpiderRage",1);
			PlayerPrefs.SetFloat("playerDamageByOrc",1);

			PlayerPrefs.SetFloat("playerDamageByOrcIron",1);
			PlayerPrefs.SetFloat("playerDamageByDemonMini",1);
			
			
			PlayerPrefs.SetFloat("tornadoDuration",4f);
			



			PlayerPrefs.SetFloat("thunderHitSpider",1.1f);
			PlayerPrefs.SetFloat("thunderHitSpiderRage",0.88f);
			PlayerPrefs.SetFloat("thunderHitOrc",0.77f);

			PlayerPrefs.SetFloat("thunderHitOrcIron",0.66f);
			PlayerPrefs.SetFloat("thunderHitDemonMini",0.55f);

			PlayerPrefs.SetFloat("skyFireBallHitSpider",1.875f);
			PlayerPrefs.SetFloat("skyFireBallHitSpiderRage",1.625f);
			PlayerPrefs.SetFloat("skyFireBallHitOrc",1.5f);

			PlayerPrefs.SetFloat("skyFireBallHitOrcIron",1.375f);
			PlayerPrefs.SetFloat("skyFireBallHitDemonMini",1.25f);
			
			
			//fire rate
			PlayerPrefs.SetFloat("rifleFireRate",0.2f);
			PlayerPrefs.SetFloat("shotGunFireRate",0.7f);
			PlayerPrefs.SetFloat("laserFireRate",0.15f);
			PlayerPrefs.SetFloat("rocketFireRate",1f);


			//bullet damage
			PlayerPrefs.SetFloat("rifleWeaponDamageSpider",34);
			PlayerPrefs.SetFloat("rifleWeaponDamageSpiderRage",12.5f);
			PlayerPrefs.SetFloat("rifleWeaponDamageOrc",10);

			PlayerPrefs.SetFloat("rifleWeaponDamageOrcIron",8.3f);
			PlayerPrefs.SetFloat("rifleWeaponDamageDemonMini",6.6f);

			
			PlayerPrefs.SetFloat("shotGunWeaponDamageSpider",30);
			PlayerPrefs.SetFloat("shotGunWeaponDamageSpiderRage",20);
			PlayerPrefs.SetFloat("shotGunWeaponDamageOrc",20);

			PlayerPrefs.SetFloat("shotGunWeaponDamageOrcIron",20);
			PlayerPrefs.SetFloat("shotGunWeaponDamageDemonMini",20);
			
			
			PlayerPrefs.SetFloat("laserWeaponDamageSpider",40);
			PlayerPrefs.SetFloat("laserWeaponDamageSpiderRage",19);
			PlayerPrefs.SetFloat("laserWeaponDamageOrc",12.5f);

			PlayerPrefs.SetFloat("laserWeaponDamageOrcIron",10);
			PlayerPrefs.SetFloat("laserWeaponDamageDemonMini",8.3f);
			
			
			PlayerPrefs.SetFloat("rocketWeaponDamageSpider",100);
			PlayerPrefs.SetFloat("rocketWeaponDamageSpiderRage",100);
			PlayerPrefs.SetFloat("rocketWeaponDamageOrc",100);

			PlayerPrefs.SetFloat("rocketWeaponDamageOrcIron",100);
			PlayerPrefs.SetFloat("rocketWeaponDamageDemonMini",100);
			
			
			// Written last, so if the app stops partway through, the whole block runs again on the
			// next launch.
			PlayerPrefs.SetInt ("firstTimePlay", 1);
			
		}


		totalPlayerCashs = PlayerPrefs.GetInt("totalPlayerCash");
		freeCashOnce = PlayerPrefs.GetInt ("freeCash");

		// Captured once here; Update never changes initiateChangeFreeCashTexture.
		if (freeCashOnce == 1)
		initiateChangeFreeCashTexture =1;
		else
			initiateChangeFreeCashTexture =0;

	}

    // Update is called once per frame
    void Update()
	{
		if (installGiftM == 1) 
			moreGamesTextButton.GetComponent<TextMesh> ().text = "Free Games";
		else
			moreGamesTextButton.GetComponent<TextMesh> ().text = "Free Gift";

		// Checked every frame, so a NoAds value saved while the menu is open removes the ads
		// without a reload.
		noAdsNow = PlayerPrefs.GetInt("NoAds");
		if (noAdsNow == 1)
		{
			Destroy (admobGo2);
			Destroy (admobGo);
		}

		freeCashOnce = PlayerPrefs.GetInt ("freeCash");
		if (freeCashOnce == 0)
			fbInvitez.transform.renderer.material.mainTexture = fbInvitezImg[1];
		else if (freeCashOnce == 1)
		{
			if(initiateChangeFreeCashTexture == 1)
			{
				fbInvitez.transform.renderer.material.mainTexture = fbInvitezImg[0];
			}
		}

		// Taps are ignored once a scene switch is pending.
		if (loading == 0) 
		{
			// Exactly one finger must be down, so the loop body runs once with i = 0 and
			// multi-finger touches do nothing.
			if(Input.touchCount ==1)
			{
				for (int i = 0; i< Input.touchCount;++i)
				{
					// Only the Began phase counts, so a held finger triggers a button once.
					if(Input.GetTouch(i).phase == TouchPhase.Began)
					{
						Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
						RaycastHit hit = new RaycastHit ();
						// Casts up to 100 units from the main camera and acts on the first
						// collider hit, by its tag.
						if (Physics.Raycast (ray, out hit, 100))
						{
							if(hit.collider.gameObject.tag == "fbInvite")
							{
								// The click sound plays during the first session regardless of
								// settings, and afterwards only when sound is on.
								if (firstTime == 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								else if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}

								FacebookSNS facebook = FacebookSNS.Instance();
								facebook.InviteFriends(null,"Invite Friends","Come play this exciting and awesome game! Try to beat my record!",false);

								// The reward is paid once: with a cached balance of 1200 the saved
								// total becomes 21200, and freeCash is then set to 1, so later
								// taps pay nothing.
								if (freeCashOnce == 0)
								{
									PlayerPrefs.SetInt ("totalPlayerCash",totalPlayerCashs+20000);
									freeCashOnce = 1;
								}
			
			
								PlayerPrefs.SetInt ("freeCash",1);
								
							}

							if(hit.collider.gameObject.tag == "moregames")
							{
								if (firstTime == 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								else if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								
								
								// The loader shows for 3 seconds, then Moregames loads.
								StartCoroutine(switchToLevel(3.0f,3));
							}

							if(hit.collider.gameObject.tag == "achievement")
							{
								if (firstTime == 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								else if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								StartCoroutine(switchToLevel(3.0f,4));
							}
			
							if(hit.collider.gameObject.tag == "playButton")
							{
								if (firstTime == 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								else if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}

								StartCoroutine(switchToLevel(3.0f,1));

								
							}
			
							if(hit.collider.gameObject.tag == "settingButton")
							{

								if (firstTime == 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								else if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}

								StartCoroutine(switchToLevel(3.0f,2));
							}
							if(hit.collider.gameObject.tag == "exitButton")
							{
								// No click sound here; the interstitial is requested and the exit
								// prompt is revealed, without blocking further taps.
								AdmobAd.Instance().ShowInterstitialAd();

								question.SetActive (true);
								
							}

							if(hit.collider.gameObject.tag == "rating")
							{

								   
									// Only soundStatus is checked here, so first-session taps on
									// this button are silent when sound is off.
									if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}

								Application.OpenURL("https://play.google.com/store/apps/details?id=com.welmeto.lastwardefense");
								
							}

							if(hit.collider.gameObject.tag == "rate")
							{


								
									if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}

								Application.OpenURL("https://play.google.com/store/apps/details?id=com.welmeto.lastwardefense");
							}
			
							if(hit.collider.gameObject.tag == "later")
							{
								
								// Music and sound are reset to on before a store page opens and
								// the app quits.
								PlayerPrefs.SetInt("music", 1);
								PlayerPrefs.SetInt("sound", 1);
								
								Application.OpenURL("http://play.google.com/store/apps/details?id=com.jalmeto.combathelicopterattack");
								Application.Quit();
								
							}
							


						}
					}
				}
			}
		}


	}

	 /// <summary>
	 /// Shows the loader and sets loading before the wait, so taps are blocked throughout; after
	 /// _time seconds it loads 1 Levels, 2 settings, 3 Moregames or 4 achievement, and any other
	 /// number leaves the loader shown and input blocked.
	 /// </summary>
	 public virtual System.Collections.IEnumerator switchToLevel(float _time,int sceneNum)
	{
		loader.SetActive(true);
		loading = 1;
		yield return new WaitForSeconds(_time);
		
		if (sceneNum == 1)
			Application.LoadLevel("Levels");
		else if (sceneNum == 2)
			Application.LoadLevel("settings");
		else if (sceneNum == 3)
			Application.LoadLevel("Moregames");
		else if (sceneNum == 4)
			Application.LoadLevel ("achievement");
		
		
	}

}
