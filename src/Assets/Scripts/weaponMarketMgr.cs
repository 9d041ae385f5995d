/*
 * Runs the weapon market screen. On start it reads sound, cash, unlock level, selected level and
 * purchase flags from PlayerPrefs, hides the overlays, shows the first weapon's panel and places
 * the layout for the screen's aspect ratio. Each frame, Update refreshes the lock icons of the
 * third and fourth weapons. While no scene load is pending, it also raycasts each newly begun
 * touch and acts on the tag of the collider it hits. A tag can switch the displayed weapon through
 * the four buyWeapon methods, buy a weapon with in-game cash, open or close the purchase screen,
 * pass a product identifier to GoogleIAB, or start a coroutine that loads another scene after a
 * delay. purchaseActive blocks the market buttons while the purchase screen is open, and loading
 * blocks every touch once a scene change has begun.
 */
using System;
[System.Serializable]
public class weaponMarketMgr : UnityEngine.MonoBehaviour
{
	public UnityEngine.AudioClip menubarSound;
	public UnityEngine.AudioClip weaponChoiceSound;
	public UnityEngine.AudioClip insufficientSound;
	public UnityEngine.AudioClip purchasedSound;
	public UnityEngine.AudioClip startGameButtonSound;
	public UnityEngine.AudioClip backLevelButtonSound;
	/// <summary>
	/// Read from the "sound" key in Start, and every clip plays only when this is nonzero. A
	/// missing key makes GetInt return 0, which leaves the screen silent.
	/// </summary>
	public int soundStatus;
	/// <summary>
	/// Set to 1 when the back or start button begins a scene change. Update then skips all touch
	/// handling, so no second load or purchase can begin during the one-second wait.
	/// </summary>
	public int loading;
	public UnityEngine.GameObject loader;
	public UnityEngine.GameObject weaponThreeLock;
	public UnityEngine.GameObject weaponThreeUnLock;
	public UnityEngine.GameObject weaponFourLock;
	public UnityEngine.GameObject weaponFourUnLock;
	/// <summary>
	/// Unlock level read once in Start from "UnlockLevelReach". A value of 5 or more unlocks the
	/// third weapon and 10 or more unlocks the fourth, both for the lock icons in Update and for
	/// the buy buttons in buyWeaponThree and buyWeaponFour.
	/// </summary>
	public int checkWeaponUnlockLevelNumber;
	/// <summary>
	/// Index from 1 to 21 that switchToPlay maps to a scene name.
	/// </summary>
	public int selectedPlaylevel;
	public int totalCashAccumulated;
	/// <summary>
	/// The prices are assigned in Start, so any values set in the Inspector are overwritten.
	/// </summary>
	public int costShotGun;
	public int costLaserGun;
	public int costRocketlauncher;
	/// <summary>
	/// The value 99 marks a weapon as bought, which matches what the buy handlers write to
	/// PlayerPrefs. Any other value, including the 0 of a missing key, means not bought.
	/// </summary>
	public int checkShotGunBought;
	public int checkLaserGunBought;
	public int checkRocketLaucherBought;
	public UnityEngine.GameObject weaponOne;
	public UnityEngine.GameObject weaponTwo;
	public UnityEngine.GameObject weaponThree;
	public UnityEngine.GameObject weaponFour;
	public UnityEngine.GameObject weaponThreeDisplay;
	public UnityEngine.GameObject weaponFourDisplay;
	public UnityEngine.GameObject weaponOneDisplayActive;
	public UnityEngine.GameObject weaponTwoDisplayActive;
	public UnityEngine.GameObject weaponThreeDisplayActive;
	public UnityEngine.GameObject weaponFourDisplayActive;
	public UnityEngine.GameObject buyButtonOne;
	public UnityEngine.GameObject buyButtonTwo;
	public UnityEngine.GameObject buyButtonThree;
	public UnityEngine.GameObject buyButtonFour;
	public UnityEngine.GameObject buyButtonTwo_Text;
	public UnityEngine.GameObject buyButtonThree_Text;
	public UnityEngine.GameObject buyButtonFour_Text;
	public UnityEngine.GameObject damageBarOne;
	public UnityEngine.GameObject damageBarTwo;
	public UnityEngine.GameObject damageBarThree;
	public UnityEngine.GameObject damageBarFour;
	public UnityEngine.GameObject fireRatebarOne;
	public UnityEngine.GameObject fireRatebarTwo;
	public UnityEngine.GameObject fireRatebarThree;
	public UnityEngine.GameObject fireRatebarFour;
	public UnityEngine.GameObject unlockTornadoMsg;
	public UnityEngine.GameObject unlockTornadoPix;
	public UnityEngine.GameObject unlockFireballMsg;
	public UnityEngine.GameObject unlockFireballPix;
	public UnityEngine.GameObject unlockLevel5;
	public UnityEngine.GameObject unlockLevel10;
	public UnityEngine.GameObject insuffFund;
	public UnityEngine.GameObject platform;
	public UnityEngine.GameObject menuButton;
	public UnityEngine.GameObject score;
	public UnityEngine.GameObject backButtonWM;
	public UnityEngine.GameObject startButtonWM;
	/// <summary>
	/// Screen width divided by height, computed in Awake so that Start can pick a layout. For
	/// example, 1920x1080 gives about 1.778.
	/// </summary>
	public float aspectValue;
	public int screenSizeWidth;
	public int screenSizeHeight;
	public UnityEngine.GameObject purchaseScreen;
	/// <summary>
	/// Holds 1 while the purchase screen is open; the market buttons in Update respond only while
	/// it is 0.
	/// </summary>
	public int purchaseActive;
	public virtual void Awake()
	{
		// Multiplying by 1f makes this a floating-point division. With two ints, 1920/1080 would
		// truncate to 1, and every such screen would fall through to the last layout branch.
		aspectValue = UnityEngine.Screen.width * 1f / UnityEngine.Screen.height;
	}
	
	public virtual void Start()
	{
		// Closes the purchase screen on entry so that the market buttons accept touches at once.
		purchaseActive = 0;
		purchaseScreen.SetActive(false);
		UnityEngine.PlayerPrefs.SetInt("oneTimeGameOver", 0);
		soundStatus = UnityEngine.PlayerPrefs.GetInt("sound");
		screenSizeWidth = UnityEngine.Screen.width;
		screenSizeHeight = UnityEngine.Screen.height;
		insuffFund.SetActive(false);
		unlockTornadoMsg.SetActive(false);
		unlockTornadoPix.SetActive(false);
		unlockFireballMsg.SetActive(false);
		unlockFireballPix.SetActive(false);
		unlockLevel5.SetActive(false);
		unlockLevel10.SetActive(false);
		weaponOneDisplayActive.SetActive(true);
		weaponTwoDisplayActive.SetActive(false);
		weaponThreeDisplayActive.SetActive(false);
		weaponFourDisplayActive.SetActive(false);
		loader.SetActive(false);
		loading = 0;
		((UnityEngine.TextMesh)buyButtonTwo_Text.GetComponent(typeof(UnityEngine.TextMesh))).text = UnityEngine.PlayerPrefs.GetString("shotGunEquip");
		((UnityEngine.TextMesh)buyButtonThree_Text.GetComponent(typeof(UnityEngine.TextMesh))).text = UnityEngine.PlayerPrefs.GetString("laserGunEquip");
		((UnityEngine.TextMesh)buyButtonFour_Text.GetComponent(typeof(UnityEngine.TextMesh))).text = UnityEngine.PlayerPrefs.GetString("rocketlauncherEquip");
		// Cash is cached here and compared against each weapon's cost. After a buy it is refreshed
		// from PlayerPrefs.
		totalCashAccumulated = UnityEngine.PlayerPrefs.GetInt("totalPlayerCash");
		checkWeaponUnlockLevelNumber = UnityEngine.PlayerPrefs.GetInt("UnlockLevelReach");
		selectedPlaylevel = UnityEngine.PlayerPrefs.GetInt("selectedLevel");
		// These flags are read only here. The buy handlers write PlayerPrefs rather than these
		// fields, and they disable the button's collider to stop a repeat purchase in the same
		// session.
		checkShotGunBought = UnityEngine.PlayerPrefs.GetInt("shotGunPurchased");
		checkLaserGunBought = UnityEngine.PlayerPrefs.GetInt("laserGunPurchased");
		checkRocketLaucherBought = UnityEngine.PlayerPrefs.GetInt("rocketLauncherPurchased");
		// Weapon one is shown by enabling its renderer rather than with SetActive, so its object
		// stays active while hidden. The other three weapons are shown and hidden with SetActive.
		weaponOne.renderer.enabled = true;
		weaponTwo.SetActive(false);
		weaponThree.SetActive(false);
		weaponFour.SetActive(false);
		// Buy buttons two to four start hidden and appear only when their weapon is selected
		// through a buyWeapon method.
		buyButtonTwo.SetActive(false);
		buyButtonThree.SetActive(false);
		buyButtonFour.SetActive(false);
		costShotGun = 35000;
		costLaserGun = 80000;
		costRocketlauncher = 150000;
		// Gui display setup
		if (aspectValue >= 1.8550725f)
			placeGui(22.22993f, -1.070899f, -3.490873f, 9.091094f, -9.907508f);
		else if (aspectValue >= 1.58f && aspectValue < 1.62f)
			placeGui(20.7051f, 0.3056229f, -4.928726f, 7.708499f, -8.604857f);
		else if (aspectValue >= 1.7f && aspectValue < 1.8f)
			placeGui(22.01526f, -0.3057027f, -4.281842f, 8.380959f, -9.229918f);
		else if (aspectValue >= 1.2f && aspectValue < 1.28f)
			placeGui(16.12526f, 2.326379f, -6.977985f, 5.688628f, -6.532501f);
		else if (aspectValue >= 1.63f && aspectValue < 1.7f)
			placeGui(21.42728f, 0f, -4.641085f, 8.104983f, -8.994981f);
		else if (aspectValue >= 1.28f && aspectValue < 1.4f)
			placeGui(17.08988f, 1.830062f, -6.510585f, 6.163714f, -7.04068f);
		else if (aspectValue >= 1.48f && aspectValue < 1.58f)
			placeGui(19.25923f, 0.915426f, -5.539881f, 7.114334f, -8.018373f);
		else
			placeGui(21.42728f, 0f, -4.641085f, 8.104983f, -8.994981f);
	}
	
	/// <summary>
	/// Applies one layout preset. It sets only the x scale of the platform and the x positions of
	/// the menu button, score, start and back buttons, leaving y and z unchanged. Start tests
	/// 1.8550725 and above first, then fixed ranges. Ratios outside every range, such as below 1.2,
	/// 1.4 to 1.48, or 1.8 to 1.855, take the last branch, which repeats the 1.63 to 1.7 preset.
	/// For example, 1280x800 gives 1.6, which selects the 1.58 to 1.62 preset with platform scale
	/// 20.7051.
	/// </summary>
	private void placeGui(float platformScaleX, float menuButtonX, float scoreX, float startButtonX, float backButtonX)
	{
		// localScale and position return Vector3 copies, so each value is copied, changed and then
		// assigned back. Changing the copy alone would not affect the transform.
		UnityEngine.Vector3 scale = platform.transform.localScale;
		scale.x = platformScaleX;
		platform.transform.localScale = scale;
		UnityEngine.Vector3 menuPosition = menuButton.transform.position;
		menuPosition.x = menuButtonX;
		menuButton.transform.position = menuPosition;
		UnityEngine.Vector3 scorePosition = score.transform.position;
		scorePosition.x = scoreX;
		score.transform.position = scorePosition;
		UnityEngine.Vector3 startPosition = startButtonWM.transform.position;
		startPosition.x = startButtonX;
		startButtonWM.transform.position = startPosition;
		UnityEngine.Vector3 backPosition = backButtonWM.transform.position;
		backPosition.x = backButtonX;
		backButtonWM.transform.position = backPosition;
	}
	
	public virtual void Update()
	{
		// The lock icons are refreshed every frame from the unlock level read in Start, so they
		// show the state from scene entry.
		if (checkWeaponUnlockLevelNumber >= 5)
		{
			weaponThreeLock.renderer.enabled = false;
			weaponThreeUnLock.renderer.enabled = true;
		}
		else
		{
			weaponThreeLock.renderer.enabled = true;
			weaponThreeUnLock.renderer.enabled = false;
		}
		if (checkWeaponUnlockLevelNumber >= 10)
		{
			weaponFourLock.renderer.enabled = false;
			weaponFourUnLock.renderer.enabled = true;
		}
		else
		{
			weaponFourLock.renderer.enabled = true;
			weaponFourUnLock.renderer.enabled = false;
		}
		// Once a scene change is pending, every touch is ignored.
		if (loading == 0)
		{
			int i = 0;
			// Every touch is checked, so two fingers that begin in the same frame can trigger two
			// actions.
			while (i < UnityEngine.Input.touchCount)
			{
				UnityEngine.Ray ray;
				UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
				// Only the Began phase acts, so a held finger fires once.
				if (UnityEngine.Input.GetTouch(i).phase == UnityEngine.TouchPhase.Began)
				{
					ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.GetTouch(i).position);
					// The ray reaches 100 units from the main camera, and the tag of the first
					// collider hit decides the action. A hit has one tag, so at most one branch
					// below runs per touch.
					if (UnityEngine.Physics.Raycast(ray, out hit, 100))
					{
						// The purchase-screen tags are handled whether or not purchaseActive is
						// set, so the close and purchase buttons keep working while the overlay is
						// open.
						if (hit.collider.gameObject.tag == "cross")
						{
							if (soundStatus != 0)
							{
								this.audio.clip = purchasedSound;
								this.audio.Play();
							}
							purchaseScreen.SetActive(false);
							purchaseActive = 0;
						}
						if (hit.collider.gameObject.tag == "buyone")
						{
							if (soundStatus != 0)
							{
								this.audio.clip = purchasedSound;
								this.audio.Play();
							}
							// Passes a product identifier string to the GoogleIAB singleton;
							// nothing in this script changes cash in response.
							GoogleIAB.Instance().Purchase("cash_lwd_250k");
						}
						if (hit.collider.gameObject.tag == "buytwo")
						{
							if (soundStatus != 0)
							{
								this.audio.clip = purchasedSound;
								this.audio.Play();
							}
							GoogleIAB.Instance().Purchase("cash_lwd_750");
						}
						if (hit.collider.gameObject.tag == "buythree")
						{
							if (soundStatus != 0)
							{
								this.audio.clip = purchasedSound;
								this.audio.Play();
							}
							GoogleIAB.Instance().Purchase("cash_lwd_1.5m");
						}
						// Everything below is skipped while the purchase screen is open, so taps
						// on market controls behind the overlay do nothing.
						if (purchaseActive == 0)
						{
							// Setting purchaseActive here turns off the market buttons until a hit
							// on the cross tag clears it.
							if (hit.collider.gameObject.tag == "store")
							{
								if (soundStatus != 0)
								{
									this.audio.clip = purchasedSound;
									this.audio.Play();
								}
								purchaseScreen.SetActive(true);
								purchaseActive = 1;
							}
							// The four display tags only switch which weapon's panel is visible;
							// buying happens through the BuyButton tags.
							if (hit.collider.gameObject.tag == "weaponDisplay1")
							{
								if (soundStatus != 0)
								{
									this.audio.clip = weaponChoiceSound;
									this.audio.Play();
								}
								buyWeaponOne();
							}
							if (hit.collider.gameObject.tag == "weaponDisplay2")
							{
								if (soundStatus != 0)
								{
									this.audio.clip = weaponChoiceSound;
									this.audio.Play();
								}
								buyWeaponTwo();
							}
							if (hit.collider.gameObject.tag == "weaponDisplay3")
							{
								if (soundStatus != 0)
								{
									this.audio.clip = weaponChoiceSound;
									this.audio.Play();
								}
								buyWeaponThree();
							}
							if (hit.collider.gameObject.tag == "weaponDisplay4")
							{
								if (soundStatus != 0)
								{
									this.audio.clip = weaponChoiceSound;
									this.audio.Play();
								}
								buyWeaponFour();
							}
							// Shotgun purchase. For example, with 100000 cash and a cost of 35000,
							// PlayerPrefs gets 65000 and flag 99, and the label changes to
							// Acquired. The button's collider is then disabled, so later rays pass
							// through it. If the flag is already 99, neither branch does anything.
							if (hit.collider.gameObject.tag == "BuyButton2")
							{
								if (totalCashAccumulated >= costShotGun)
								{
									if (checkShotGunBought != 99)
									{
										if (soundStatus != 0)
										{
											this.audio.clip = purchasedSound;
											this.audio.Play();
										}
										UnityEngine.PlayerPrefs.SetInt("shotGunPurchased", 99);
										// Cash is written to PlayerPrefs first and then read back,
										// so the cached value matches what was stored.
										UnityEngine.PlayerPrefs.SetInt("totalPlayerCash", totalCashAccumulated - costShotGun);
										totalCashAccumulated = UnityEngine.PlayerPrefs.GetInt("totalPlayerCash");
										((UnityEngine.TextMesh)buyButtonTwo_Text.GetComponent(typeof(UnityEngine.TextMesh))).text = "Acquired";
										UnityEngine.PlayerPrefs.SetString("shotGunEquip", "Acquired");
										buyButtonTwo.collider.enabled = false;
									}
								}
								else if (costShotGun > totalCashAccumulated)
								{
									// The else test is the exact opposite of the first one, so it
									// runs whenever cash is short. For example, 20000 against
									// 35000 opens the purchase screen, blocks the market buttons
									// and shows the insufficient-funds message.
									// clearOffInsFundMessage hides that message after one second,
									// while the purchase screen stays open.
									if (checkShotGunBought != 99)
									{
										if (soundStatus != 0)
										{
											this.audio.clip = insufficientSound;
											this.audio.Play();
										}
										purchaseScreen.SetActive(true);
										purchaseActive = 1;
										insuffFund.SetActive(true);
										StartCoroutine(clearOffInsFundMessage(1));
									}
								}
							}
							// Same flow as the shotgun, with a cost of 80000 and the laserGun
							// keys. The button can be reached only after buyWeaponThree shows it
							// at unlock level 5 or more.
							if (hit.collider.gameObject.tag == "BuyButton3")
							{
								if (totalCashAccumulated >= costLaserGun)
								{
									if (checkLaserGunBought != 99)
									{
										if (soundStatus != 0)
										{
											this.audio.clip = purchasedSound;
											this.audio.Play();
										}
										UnityEngine.PlayerPrefs.SetInt("laserGunPurchased", 99);
										UnityEngine.PlayerPrefs.SetInt("totalPlayerCash", totalCashAccumulated - costLaserGun);
										totalCashAccumulated = UnityEngine.PlayerPrefs.GetInt("totalPlayerCash");
										((UnityEngine.TextMesh)buyButtonThree_Text.GetComponent(typeof(UnityEngine.TextMesh))).text = "Acquired";
										UnityEngine.PlayerPrefs.SetString("laserGunEquip", "Acquired");
										buyButtonThree.collider.enabled = false;
									}
								}
								else if (costLaserGun > totalCashAccumulated)
								{
									if (checkLaserGunBought != 99)
									{
										if (soundStatus != 0)
										{
											this.audio.clip = insufficientSound;
											this.audio.Play();
										}
										purchaseScreen.SetActive(true);
										purchaseActive = 1;
										insuffFund.SetActive(true);
										StartCoroutine(clearOffInsFundMessage(1));
									}
								}
							}
							// Same flow with a cost of 150000 and the rocketLauncher keys.
							// buyWeaponFour shows this button only at unlock level 10 or more.
							if (hit.collider.gameObject.tag == "BuyButton4")
							{
								if (totalCashAccumulated >= costRocketlauncher)
								{
									if (checkRocketLaucherBought != 99)
									{
										if (soundStatus != 0)
										{
											this.audio.clip = purchasedSound;
											this.audio.Play();
										}
										UnityEngine.PlayerPrefs.SetInt("rocketLauncherPurchased", 99);
										UnityEngine.PlayerPrefs.SetInt("totalPlayerCash", totalCashAccumulated - costRocketlauncher);
										totalCashAccumulated = UnityEngine.PlayerPrefs.GetInt("totalPlayerCash");
										((UnityEngine.TextMesh)buyButtonFour_Text.GetComponent(typeof(UnityEngine.TextMesh))).text = "Acquired";
										UnityEngine.PlayerPrefs.SetString("rocketlauncherEquip", "Acquired");
										buyButtonFour.collider.enabled = false;
									}
								}
								else if (costRocketlauncher > totalCashAccumulated)
								{
									if (checkRocketLaucherBought != 99)
									{
										if (soundStatus != 0)
										{
											this.audio.clip = insufficientSound;
											this.audio.Play();
										}
										purchaseScreen.SetActive(true);
										purchaseActive = 1;
										insuffFund.SetActive(true);
										StartCoroutine(clearOffInsFundMessage(1));
									}
								}
							}
							if (hit.collider.gameObject.tag == "upgradeButton")
							{
								if (soundStatus != 0)
								{
									this.audio.clip = menubarSound;
									this.audio.Play();
								}
								// Unlike back and start, this sets neither loading nor the loader,
								// so touches are still handled during the one-second wait before
								// the skill market loads.
								StartCoroutine(switchToSkill(1));
							}
							if (hit.collider.gameObject.tag == "backButtonMarketWeapon")
							{
								if (soundStatus != 0)
								{
									this.audio.clip = backLevelButtonSound;
									this.audio.Play();
								}
								// loading is set before the coroutine starts, so no further touch
								// can act during the delay.
								loader.SetActive(true);
								loading = 1;
								StartCoroutine(switchToLevel(1));
							}
							if (hit.collider.gameObject.tag == "startButton")
							{
								// The loader and the loading flag are set before the level tests.
								// For a selectedPlaylevel outside 1 to 21, no scene load starts,
								// yet touch input stays blocked.
								loader.SetActive(true);
								loading = 1;
								if (soundStatus != 0)
								{
									this.audio.clip = startGameButtonSound;
									this.audio.Play();
								}
								// Each of the 21 tests passes the same value through unchanged, so
								// exactly one coroutine starts for any value in range.
								if (selectedPlaylevel == 1)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 2)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 3)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 4)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 5)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 6)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 7)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 8)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 9)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 10)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 11)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 12)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 13)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 14)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 15)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 16)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 17)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 18)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 19)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 20)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
								if (selectedPlaylevel == 21)
									StartCoroutine(switchToPlay(1, selectedPlaylevel));
							}
						}
					}
				}
				i++;
			}
		}
	}
	
	/// <summary>
	/// Nothing is bought here. This shows weapon one's panel, bars and buy button, and hides every
	/// other weapon's panel and all unlock messages.
	/// </summary>
	public virtual void buyWeaponOne()
	{
		weaponOne.renderer.enabled = true;
		weaponTwo.SetActive(false);
		weaponThree.SetActive(false);
		weaponFour.SetActive(false);
		buyButtonOne.SetActive(true);
		buyButtonTwo.SetActive(false);
		buyButtonThree.SetActive(false);
		buyButtonFour.SetActive(false);
		damageBarOne.SetActive(true);
		damageBarTwo.SetActive(false);
		damageBarThree.SetActive(false);
		damageBarFour.SetActive(false);
		fireRatebarOne.SetActive(true);
		fireRatebarTwo.SetActive(false);
		fireRatebarThree.SetActive(false);
		fireRatebarFour.SetActive(false);
		weaponOneDisplayActive.SetActive(true);
		weaponTwoDisplayActive.SetActive(false);
		weaponThreeDisplayActive.SetActive(false);
		weaponFourDisplayActive.SetActive(false);
		unlockTornadoMsg.SetActive(false);
		unlockTornadoPix.SetActive(false);
		unlockFireballMsg.SetActive(false);
		unlockFireballPix.SetActive(false);
		unlockLevel5.SetActive(false);
		unlockLevel10.SetActive(false);
	}
	
	/// <summary>
	/// Shows weapon two's panel and buy button together with the tornado unlock message and
	/// picture. The button has no unlock-level condition.
	/// </summary>
	public virtual void buyWeaponTwo()
	{
		weaponOne.renderer.enabled = false;
		weaponTwo.SetActive(true);
		weaponThree.SetActive(false);
		weaponFour.SetActive(false);
		buyButtonOne.SetActive(false);
		buyButtonTwo.SetActive(true);
		buyButtonThree.SetActive(false);
		buyButtonFour.SetActive(false);
		damageBarOne.SetActive(false);
		damageBarTwo.SetActive(true);
		damageBarThree.SetActive(false);
		damageBarFour.SetActive(false);
		fireRatebarOne.SetActive(false);
		fireRatebarTwo.SetActive(true);
		fireRatebarThree.SetActive(false);
		fireRatebarFour.SetActive(false);
		weaponOneDisplayActive.SetActive(false);
		weaponTwoDisplayActive.SetActive(true);
		weaponThreeDisplayActive.SetActive(false);
		weaponFourDisplayActive.SetActive(false);
		unlockTornadoMsg.SetActive(true);
		unlockTornadoPix.SetActive(true);
		unlockFireballMsg.SetActive(false);
		unlockFireballPix.SetActive(false);
		unlockLevel5.SetActive(false);
		unlockLevel10.SetActive(false);
	}
	
	/// <summary>
	/// Shows weapon three's panel. The buy button and fireball message appear only at unlock level
	/// 5 or more; otherwise the level-5 notice appears instead. The else branch leaves
	/// buyButtonThree as it was, and Start and the other three select methods all hide it.
	/// </summary>
	public virtual void buyWeaponThree()
	{
		weaponOne.renderer.enabled = false;
		weaponTwo.SetActive(false);
		weaponThree.SetActive(true);
		weaponFour.SetActive(false);
		buyButtonOne.SetActive(false);
		buyButtonTwo.SetActive(false);
		if (checkWeaponUnlockLevelNumber >= 5)
		{
			buyButtonThree.SetActive(true);
			unlockFireballMsg.SetActive(true);
			unlockFireballPix.SetActive(true);
			unlockLevel5.SetActive(false);
		}
		else
		{
			unlockLevel5.SetActive(true);
			unlockFireballMsg.SetActive(false);
			unlockFireballPix.SetActive(false);
		}
		buyButtonFour.SetActive(false);
		damageBarOne.SetActive(false);
		damageBarTwo.SetActive(false);
		damageBarThree.SetActive(true);
		damageBarFour.SetActive(false);
		fireRatebarOne.SetActive(false);
		fireRatebarTwo.SetActive(false);
		fireRatebarThree.SetActive(true);
		fireRatebarFour.SetActive(false);
		weaponOneDisplayActive.SetActive(false);
		weaponTwoDisplayActive.SetActive(false);
		weaponThreeDisplayActive.SetActive(true);
		weaponFourDisplayActive.SetActive(false);
		unlockTornadoMsg.SetActive(false);
		unlockTornadoPix.SetActive(false);
		unlockLevel10.SetActive(false);
	}
	
	/// <summary>
	/// Shows weapon four's panel. Its buy button appears only at unlock level 10 or more; otherwise
	/// the level-10 notice appears. All the tornado and fireball messages are hidden.
	/// </summary>
	public virtual void buyWeaponFour()
	{
		weaponOne.renderer.enabled = false;
		weaponTwo.SetActive(false);
		weaponThree.SetActive(false);
		weaponFour.SetActive(true);
		buyButtonOne.SetActive(false);
		buyButtonTwo.SetActive(false);
		buyButtonThree.SetActive(false);
		if (checkWeaponUnlockLevelNumber >= 10)
		{
			buyButtonFour.SetActive(true);
			unlockLevel10.SetActive(false);
		}
		else
			unlockLevel10.SetActive(true);
		damageBarOne.SetActive(false);
		damageBarTwo.SetActive(false);
		damageBarThree.SetActive(false);
		damageBarFour.SetActive(true);
		fireRatebarOne.SetActive(false);
		fireRatebarTwo.SetActive(false);
		fireRatebarThree.SetActive(false);
		fireRatebarFour.SetActive(true);
		weaponOneDisplayActive.SetActive(false);
		weaponTwoDisplayActive.SetActive(false);
		weaponThreeDisplayActive.SetActive(false);
		weaponFourDisplayActive.SetActive(true);
		unlockTornadoMsg.SetActive(false);
		unlockTornadoPix.SetActive(false);
		unlockFireballMsg.SetActive(false);
		unlockFireballPix.SetActive(false);
		unlockLevel5.SetActive(false);
	}
	
	/// <summary>
	/// Waits _time seconds, then hides only the insufficient-funds message; the purchase screen
	/// opened with it stays until closed.
	/// </summary>
	public virtual System.Collections.IEnumerator clearOffInsFundMessage(float _time)
	{
		yield return new UnityEngine.WaitForSeconds(_time);
		insuffFund.SetActive(false);
	}
	
	/// <summary>
	/// Waits _time seconds, then loads the scene by name with Application.LoadLevel, which needs
	/// that name in the build's scene list.
	/// </summary>
	public virtual System.Collections.IEnumerator switchToSkill(float _time)
	{
		yield return new UnityEngine.WaitForSeconds(_time);
		UnityEngine.Application.LoadLevel("Market - Skill");
	}
	
	/// <summary>
	/// Loads the level-select scene; the back button calls this with a one-second delay.
	/// </summary>
	public virtual System.Collections.IEnumerator switchToLevel(float _time)
	{
		yield return new UnityEngine.WaitForSeconds(_time);
		UnityEngine.Application.LoadLevel("Levels");
	}
	
	/// <summary>
	/// Maps the level index to a scene name: 1 gives Level 1, 2 gives Level 1.1, 11 gives Level 5
	/// and 21 gives Level 8. An index outside 1 to 21 matches no test, so nothing loads.
	/// </summary>
	public virtual System.Collections.IEnumerator switchToPlay(float _time, int level)
	{
		yield return new UnityEngine.WaitForSeconds(_time);
		if (level == 1)
			UnityEngine.Application.LoadLevel("Level 1");
		if (level == 2)
			UnityEngine.Application.LoadLevel("Level 1.1");
		if (level == 3)
			UnityEngine.Application.LoadLevel("Level 1.2");
		if (level == 4)
			UnityEngine.Application.LoadLevel("Level 2");
		if (level == 5)
			UnityEngine.Application.LoadLevel("Level 2.1");
		if (level == 6)
			UnityEngine.Application.LoadLevel("Level 3");
		if (level == 7)
			UnityEngine.Application.LoadLevel("Level 3.1");
		if (level == 8)
			UnityEngine.Application.LoadLevel("Level 4");
		if (level == 9)
			UnityEngine.Application.LoadLevel("Level 4.1");
		if (level == 10)
			UnityEngine.Application.LoadLevel("Level 4.2");
		if (level == 11)
			UnityEngine.Application.LoadLevel("Level 5");
		if (level == 12)
			UnityEngine.Application.LoadLevel("Level 5.1");
		if (level == 13)
			UnityEngine.Application.LoadLevel("Level 6");
		if (level == 14)
			UnityEngine.Application.LoadLevel("Level 6.1");
		if (level == 15)
			UnityEngine.Application.LoadLevel("Level 6.2");
		if (level == 16)
			UnityEngine.Application.LoadLevel("Level 7");
		if (level == 17)
			UnityEngine.Application.LoadLevel("Level 7.1");
		if (level == 18)
			UnityEngine.Application.LoadLevel("Level 7.2");
		if (level == 19)
			UnityEngine.Application.LoadLevel("Level 7.3");
		if (level == 20)
			UnityEngine.Application.LoadLevel("Level 7.4");
		if (level == 21)
			UnityEngine.Application.LoadLevel("Level 8");
	}
	
}
