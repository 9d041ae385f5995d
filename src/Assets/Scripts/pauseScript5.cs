/*
 * Drives the pause, resume and quit buttons of a level and the cooldown gauges of three skills.
 * Start loads saved settings from PlayerPrefs and converts each skill's upgrade level into a
 * reload speed. On every frame, Update raycasts newly begun touches to find tagged menu buttons
 * and honours reset flags on the SkillManager object's component. It then steps each unlocked
 * gauge through reloadThunder, reloadTornado or reloadFireBall. The hitPause field links the menu
 * and the gauges by halting refills while paused. Once a gauge reaches 1, its percentage text and
 * background are hidden and its skill collider is enabled.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class pauseScript5 : MonoBehaviour
{
    public GameObject thunderText;
    public GameObject tornadoText;
    public GameObject fireballText;
    /// <summary>
    /// Gauge gain per second times 100. The gauge grows by speed × deltaTime / 100 per frame, so at
    /// 5 it fills in 20 seconds, at 10 in 10, and at 3.3 in roughly 30.
    /// </summary>
    public float skillReloadSpeedThunder;
    public float skillReloadSpeedTornado;
    public float skillReloadSpeedFireBall;
    public int upgradeThunderLevelSpd;
    public int upgradeTornadoLevelSpd;
    public int upgradeFireBallLevelSpd;
    /// <summary>
    /// Nonzero plays the button sound on each menu touch; 0 keeps it silent.
    /// </summary>
    public int soundStatus;
    /// <summary>
    /// Looked up by name in Start. Update fetches its skillManager component afresh each time it
    /// reads or clears a flag.
    /// </summary>
    private Transform skillMgr;
    public AudioClip pauseSound;
    public GameObject ResSkillOneBG;
    public GameObject ResSkillTwoBG;
    public GameObject ResSkillThreeBG;
    public int screenSizeWidth;
    /// <summary>
    /// The interstitial ad is shown on quit unless this saved value is exactly 1.
    /// </summary>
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
    /// Each reload call subtracts from this, and the fireball, tornado and thunder gauges grow only
    /// when their life value is 100 or less.
    /// </summary>
    public float skillThunderLife;
    /// <summary>
    /// Fill level of the thunder gauge. 0 is empty and 1 or more means ready; the text shows it
    /// times 100, floored, with a percent sign.
    /// </summary>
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
    /// Set to 1 by the pause button and to 0 by resume or quit. Gauges refill only while it is 0.
    /// </summary>
    public int hitPause;
    /// <summary>
    /// A stored 99 unlocks the tornado gauge here and the fireball gauge in the next field.
    /// Anything else, including an unsaved 0, leaves that skill unusable.
    /// </summary>
    public int checksShotGunWeaponPurchased2;
    public int checksLaserGunWeaponPurchased2;
    public GameObject thunderLocation;
    public GameObject tornadoLocation;
    public GameObject skyFireBallLocation;
    public GameObject gunTexture;
    public GameObject hpText;

    public virtual void Start()
    {
        // Thunder text is visible from the start; the other two appear only after their purchase
        // check in Update.
        this.thunderText.renderer.enabled = true;
        this.tornadoText.renderer.enabled = false;
        this.noAdsNow = PlayerPrefs.GetInt("NoAds");
        this.fireballText.renderer.enabled = false;
        this.upgradeThunderLevelSpd = PlayerPrefs.GetInt("upgradeThunder");
        this.upgradeTornadoLevelSpd = PlayerPrefs.GetInt("upgradeTornado");
        this.upgradeFireBallLevelSpd = PlayerPrefs.GetInt("upgradeFireball");
        // Below 5 gives speed 3.3, 5 through 7 gives 5, and 8 through 10 gives 10. Levels above 10
        // drop back to 5, so level 11 reloads slower than level 10.
        if (this.upgradeThunderLevelSpd < 5)
        {
            this.skillReloadSpeedThunder = 3.3f;
        }
        else
        {
            if (this.upgradeThunderLevelSpd < 8)
            {
                this.skillReloadSpeedThunder = 5f;
            }
            else
            {
                if (this.upgradeThunderLevelSpd <= 10) this.skillReloadSpeedThunder = 10f; else this.skillReloadSpeedThunder = 5f;
            }
        }
        // Tornado speed uses the same level bands as thunder.
        if (this.upgradeTornadoLevelSpd < 5)
        {
            this.skillReloadSpeedTornado = 3.3f;
        }
        else
        {
            if (this.upgradeTornadoLevelSpd < 8)
            {
                this.skillReloadSpeedTornado = 5f;
            }
            else
            {
                if (this.upgradeTornadoLevelSpd <= 10) this.skillReloadSpeedTornado = 10f; else this.skillReloadSpeedTornado = 5f;
            }
        }
        // Fireball speed uses the same level bands as well.
        if (this.upgradeFireBallLevelSpd < 5)
        {
            this.skillReloadSpeedFireBall = 3.3f;
        }
        else
        {
            if (this.upgradeFireBallLevelSpd < 8)
            {
                this.skillReloadSpeedFireBall = 5f;
            }
            else
            {
                if (this.upgradeFireBallLevelSpd <= 10) this.skillReloadSpeedFireBall = 10f; else this.skillReloadSpeedFireBall = 5f;
            }
        }
        this.soundStatus = PlayerPrefs.GetInt("sound");
        // Fails immediately if the scene has no object named SkillManager, because the Find result
        // is dereferenced without a check.
        this.skillMgr = GameObject.Find("SkillManager").transform;
        this.screenSizeWidth = Screen.width;
        this.hitPause = 0;
        this.checksShotGunWeaponPurchased2 = PlayerPrefs.GetInt("shotGunPurchased");
        this.checksLaserGunWeaponPurchased2 = PlayerPrefs.GetInt("laserGunPurchased");
        // Starting all gauges at 0 locks every skill until its gauge refills.
        this.barSkillThunderDisplay = 0f;
        this.barSkillTornadoDisplay = 0f;
        this.barSkillFireBallDisplay = 0f;
        // The menu buttons are hidden until a pause touch shows them.
        this.exitToLevelButton.SetActive(false);
        this.resumeButton.SetActive(false);
        this.skillTornadoSwitched = 0;
        this.skillFireBallSwitched = 0;
    }

    public virtual void Update()
    {
        // Each touch in its Began phase is handled once, so holding a finger does not repeat a
        // press, and several new touches in one frame are all processed.
        for (int index = 0; index < Input.touchCount; index++)
        {
            if (Input.GetTouch(index).phase == TouchPhase.Began)
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(index).position);
                RaycastHit hitToClick;
                // Limited to 100 units from Camera.main; a miss or an untagged hit changes
                // nothing.
                if (Physics.Raycast(ray, out hitToClick, 100f))
                {
                    // Freezes time with timeScale 0, which zeroes Time.deltaTime. Turning off the
                    // pause and weapon colliders keeps taps from reaching them while the menu is
                    // up.
                    if (hitToClick.collider.gameObject.tag == "pauseButton")
                    {
                        if (this.soundStatus != 0)
                        {
                            this.audio.clip = this.pauseSound;
                            this.audio.Play();
                        }
                        this.hitPause = 1;
                        Time.timeScale = 0.0f;
                        this.pauseButton.collider.enabled = false;
                        this.exitToLevelButton.SetActive(true);
                        this.resumeButton.SetActive(true);
                        this.weaponLeft.collider.enabled = false;
                        this.weaponRight.collider.enabled = false;
                    }
                    // Resume reverses each step of the pause branch. Only one tag check can match
                    // a given collider.
                    if (hitToClick.collider.gameObject.tag == "resumeButton")
                    {
                        if (this.soundStatus != 0)
                        {
                            this.audio.clip = this.pauseSound;
                            this.audio.Play();
                        }
                        this.hitPause = 0;
                        Time.timeScale = 1f;
                        this.pauseButton.collider.enabled = true;
                        this.exitToLevelButton.SetActive(false);
                        this.resumeButton.SetActive(false);
                        this.weaponLeft.collider.enabled = true;
                        this.weaponRight.collider.enabled = true;
                    }
                    // Resets timeScale to 1 and re-enables controls before loading the Levels
                    // scene, since timeScale is global and survives scene loads.
                    if (hitToClick.collider.gameObject.tag == "quitPlayButton")
                    {
                        if (this.soundStatus != 0)
                        {
                            this.audio.clip = this.pauseSound;
                            this.audio.Play();
                        }
                        if (this.noAdsNow != 1) AdmobAd.Instance().ShowInterstitialAd();
                        this.hitPause = 0;
                        Time.timeScale = 1f;
                        this.pauseButton.collider.enabled = true;
                        this.exitToLevelButton.SetActive(false);
                        this.resumeButton.SetActive(false);
                        this.weaponLeft.collider.enabled = true;
                        this.weaponRight.collider.enabled = true;
                        Application.LoadLevel("Levels");
                    }
                }
            }
        }
        // When a flag is 1 the matching gauge drops to 0 and the flag is set back to 0, so a
        // single raised flag causes a single reset.
        if (((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadThunder == 1)
        {
            this.barSkillThunderDisplay = 0f;
            ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadThunder = 0;
        }
        if (((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadTornado == 1)
        {
            this.barSkillTornadoDisplay = 0f;
            ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadTornado = 0;
        }
        if (((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadFireBall == 1)
        {
            this.barSkillFireBallDisplay = 0f;
            ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadFireBall = 0;
        }
        // Runs while the gauge is 1 or less and the game is unpaused. It keeps running at exactly
        // 1, so the final value overshoots 1 by at most one frame's increment.
        if (!(this.barSkillThunderDisplay > 1) && this.hitPause == 0)
        {
            this.thunderText.renderer.enabled = true;
            this.reloadThunder(this.skillReloadSpeedThunder * Time.deltaTime);
            this.skillOneBG.SetActive(true);
            this.skillThunder.collider.enabled = false;
        }
        else
        {
            // Needs the gauge at 1 or higher. When paused mid-refill neither branch runs and the
            // current visuals stay as they are.
            if (!(this.barSkillThunderDisplay < 1))
            {
                this.thunderText.renderer.enabled = false;
                this.skillOneBG.SetActive(false);
                this.skillThunder.collider.enabled = true;
            }
        }
        // Unless the value is 99, the tornado gauge stays still and its collider is turned off
        // every frame.
        if (this.checksShotGunWeaponPurchased2 == 99)
        {
            if (!(this.barSkillTornadoDisplay > 1) && this.hitPause == 0)
            {
                this.tornadoText.renderer.enabled = true;
                this.reloadTornado(this.skillReloadSpeedTornado * Time.deltaTime);
                this.skillTwoBG.SetActive(true);
                this.skillTornado.collider.enabled = false;
            }
            else
            {
                if (!(this.barSkillTornadoDisplay < 1))
                {
                    this.tornadoText.renderer.enabled = false;
                    this.skillTwoBG.SetActive(false);
                    this.skillTornado.collider.enabled = true;
                }
            }
        }
        else
        {
            this.skillTornado.collider.enabled = false;
        }
        // The fireball gauge is gated the same way by the laser gun purchase value.
        if (this.checksLaserGunWeaponPurchased2 == 99)
        {
            if (!(this.barSkillFireBallDisplay > 1) && this.hitPause == 0)
            {
                this.fireballText.renderer.enabled = true;
                this.reloadFireBall(this.skillReloadSpeedFireBall * Time.deltaTime);
                this.skillThreeBG.SetActive(true);
                this.skillFireBall.collider.enabled = false;
            }
            else
            {
                if (!(this.barSkillFireBallDisplay < 1))
                {
                    this.fireballText.renderer.enabled = false;
                    this.skillThreeBG.SetActive(false);
                    this.skillFireBall.collider.enabled = true;
                }
            }
        }
        else
        {
            this.skillFireBall.collider.enabled = false;
        }
    }

    public virtual void reloadThunder(float _reload)
    {
        // Life falls on every call, whether or not the gauge advances.
        this.skillThunderLife -= _reload;
        // Above 100 the call only lowers life. At or below 100, the gauge rises by step / 100 and
        // the text is refreshed: 0.999 shows 99%, 1.0 shows 100%.
        if (!(this.skillThunderLife > 100))
        {
            this.barSkillThunderDisplay = this.barSkillThunderDisplay + _reload / 100;
            ((TextMesh)this.thunderText.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(Mathf.Floor(this.barSkillThunderDisplay * 100).ToString(), "%");
        }
    }

    public virtual void reloadTornado(float _reload2)
    {
        // Identical steps to reloadThunder, on the tornado fields.
        this.skillTornadoLife -= _reload2;
        if (!(this.skillTornadoLife > 100))
        {
            this.barSkillTornadoDisplay = this.barSkillTornadoDisplay + _reload2 / 100;
            ((TextMesh)this.tornadoText.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(Mathf.Floor(this.barSkillTornadoDisplay * 100).ToString(), "%");
        }
    }

    public virtual void reloadFireBall(float _reload3)
    {
        // Identical steps to reloadThunder, on the fireball fields.
        this.skillFireBallLife -= _reload3;
        if (!(this.skillFireBallLife > 100))
        {
            this.barSkillFireBallDisplay = this.barSkillFireBallDisplay + _reload3 / 100;
            ((TextMesh)this.fireballText.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(Mathf.Floor(this.barSkillFireBallDisplay * 100).ToString(), "%");
        }
    }

    public virtual void Main()
    {
    }
}
