using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class pauseScript4 : MonoBehaviour
{
    public GameObject thunderText;
    public GameObject tornadoText;
    public GameObject fireballText;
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
    public int hitPause;
    public int checksShotGunWeaponPurchased2;
    public int checksLaserGunWeaponPurchased2;
    public GameObject thunderLocation;
    public GameObject tornadoLocation;
    public GameObject skyFireBallLocation;
    public GameObject gunTexture;
    public GameObject hpText;

    public virtual void Start()
    {
        this.thunderText.renderer.enabled = true;
        this.tornadoText.renderer.enabled = false;
        this.fireballText.renderer.enabled = false;
        this.upgradeThunderLevelSpd = PlayerPrefs.GetInt("upgradeThunder");
        this.upgradeTornadoLevelSpd = PlayerPrefs.GetInt("upgradeTornado");
        this.upgradeFireBallLevelSpd = PlayerPrefs.GetInt("upgradeFireball");
        this.noAdsNow = PlayerPrefs.GetInt("NoAds");
        bool thunderBelowFive = this.upgradeThunderLevelSpd < 5;
        if (thunderBelowFive)
        {
            this.skillReloadSpeedThunder = 3.3f;
        }
        else
        {
            bool thunderBelowEight = this.upgradeThunderLevelSpd < 8;
            if (thunderBelowEight)
            {
                this.skillReloadSpeedThunder = 5f;
            }
            else
            {
                bool thunderUpToTen = this.upgradeThunderLevelSpd <= 10;
                if (thunderUpToTen) this.skillReloadSpeedThunder = 10f; else this.skillReloadSpeedThunder = 5f;
            }
        }
        bool tornadoBelowFive = this.upgradeTornadoLevelSpd < 5;
        if (tornadoBelowFive)
        {
            this.skillReloadSpeedTornado = 3.3f;
        }
        else
        {
            bool tornadoBelowEight = this.upgradeTornadoLevelSpd < 8;
            if (tornadoBelowEight)
            {
                this.skillReloadSpeedTornado = 5f;
            }
            else
            {
                bool tornadoUpToTen = this.upgradeTornadoLevelSpd <= 10;
                if (tornadoUpToTen) this.skillReloadSpeedTornado = 10f; else this.skillReloadSpeedTornado = 5f;
            }
        }
        bool fireBallBelowFive = this.upgradeFireBallLevelSpd < 5;
        if (fireBallBelowFive)
        {
            this.skillReloadSpeedFireBall = 3.3f;
        }
        else
        {
            bool fireBallBelowEight = this.upgradeFireBallLevelSpd < 8;
            if (fireBallBelowEight)
            {
                this.skillReloadSpeedFireBall = 5f;
            }
            else
            {
                bool fireBallUpToTen = this.upgradeFireBallLevelSpd <= 10;
                if (fireBallUpToTen) this.skillReloadSpeedFireBall = 10f; else this.skillReloadSpeedFireBall = 5f;
            }
        }
        this.soundStatus = PlayerPrefs.GetInt("sound");
        this.skillMgr = GameObject.Find("SkillManager").transform;
        this.screenSizeWidth = Screen.width;
        this.hitPause = 0;
        this.checksShotGunWeaponPurchased2 = PlayerPrefs.GetInt("shotGunPurchased");
        this.checksLaserGunWeaponPurchased2 = PlayerPrefs.GetInt("laserGunPurchased");
        this.barSkillThunderDisplay = 0f;
        this.barSkillTornadoDisplay = 0f;
        this.barSkillFireBallDisplay = 0f;
        this.exitToLevelButton.SetActive(false);
        this.resumeButton.SetActive(false);
        this.skillTornadoSwitched = 0;
        this.skillFireBallSwitched = 0;
    }

    public virtual void Update()
    {
        for (int index = 0; index < Input.touchCount; index++)
        {
            bool touchBegan = Input.GetTouch(index).phase == TouchPhase.Began;
            if (touchBegan)
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(index).position);
                RaycastHit hitToClick;
                bool hasHit = Physics.Raycast(ray, out hitToClick, 100f);
                if (hasHit)
                {
                    bool hitPauseButton = hitToClick.collider.gameObject.tag == "pauseButton";
                    if (hitPauseButton)
                    {
                        bool soundOn = this.soundStatus != 0;
                        if (soundOn)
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
                    bool hitResumeButton = hitToClick.collider.gameObject.tag == "resumeButton";
                    if (hitResumeButton)
                    {
                        bool soundOn = this.soundStatus != 0;
                        if (soundOn)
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
                    bool hitQuitButton = hitToClick.collider.gameObject.tag == "quitPlayButton";
                    if (hitQuitButton)
                    {
                        bool soundOn = this.soundStatus != 0;
                        if (soundOn)
                        {
                            this.audio.clip = this.pauseSound;
                            this.audio.Play();
                        }
                        bool showAds = this.noAdsNow != 1;
                        if (showAds) AdmobAd.Instance().ShowInterstitialAd();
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
        bool thunderReset = ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadThunder == 1;
        if (thunderReset)
        {
            this.barSkillThunderDisplay = 0f;
            ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadThunder = 0;
        }
        bool tornadoReset = ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadTornado == 1;
        if (tornadoReset)
        {
            this.barSkillTornadoDisplay = 0f;
            ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadTornado = 0;
        }
        bool fireBallReset = ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadFireBall == 1;
        if (fireBallReset)
        {
            this.barSkillFireBallDisplay = 0f;
            ((skillManager)this.skillMgr.GetComponent(typeof(skillManager))).reloadFireBall = 0;
        }
        bool thunderReloading = !(this.barSkillThunderDisplay > 1) && this.hitPause == 0;
        if (thunderReloading)
        {
            this.thunderText.renderer.enabled = true;
            this.reloadThunder(this.skillReloadSpeedThunder * Time.deltaTime);
            this.skillOneBG.SetActive(true);
            this.skillThunder.collider.enabled = false;
        }
        else
        {
            bool thunderReady = !(this.barSkillThunderDisplay < 1);
            if (thunderReady)
            {
                this.thunderText.renderer.enabled = false;
                this.skillOneBG.SetActive(false);
                this.skillThunder.collider.enabled = true;
            }
        }
        bool shotGunPurchased = this.checksShotGunWeaponPurchased2 == 99;
        if (shotGunPurchased)
        {
            bool tornadoReloading = !(this.barSkillTornadoDisplay > 1) && this.hitPause == 0;
            if (tornadoReloading)
            {
                this.tornadoText.renderer.enabled = true;
                this.reloadTornado(this.skillReloadSpeedTornado * Time.deltaTime);
                this.skillTwoBG.SetActive(true);
                this.skillTornado.collider.enabled = false;
            }
            else
            {
                bool tornadoReady = !(this.barSkillTornadoDisplay < 1);
                if (tornadoReady)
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
        bool laserGunPurchased = this.checksLaserGunWeaponPurchased2 == 99;
        if (laserGunPurchased)
        {
            bool fireBallReloading = !(this.barSkillFireBallDisplay > 1) && this.hitPause == 0;
            if (fireBallReloading)
            {
                this.fireballText.renderer.enabled = true;
                this.reloadFireBall(this.skillReloadSpeedFireBall * Time.deltaTime);
                this.skillThreeBG.SetActive(true);
                this.skillFireBall.collider.enabled = false;
            }
            else
            {
                bool fireBallReady = !(this.barSkillFireBallDisplay < 1);
                if (fireBallReady)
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
        this.skillThunderLife -= _reload;
        bool lifeInRange = !(this.skillThunderLife > 100);
        if (lifeInRange)
        {
            this.barSkillThunderDisplay = this.barSkillThunderDisplay + _reload / 100;
            ((TextMesh)this.thunderText.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(Mathf.Floor(this.barSkillThunderDisplay * 100).ToString(), "%");
        }
    }

    public virtual void reloadTornado(float _reload2)
    {
        this.skillTornadoLife -= _reload2;
        bool lifeInRange = !(this.skillTornadoLife > 100);
        if (lifeInRange)
        {
            this.barSkillTornadoDisplay = this.barSkillTornadoDisplay + _reload2 / 100;
            ((TextMesh)this.tornadoText.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(Mathf.Floor(this.barSkillTornadoDisplay * 100).ToString(), "%");
        }
    }

    public virtual void reloadFireBall(float _reload3)
    {
        this.skillFireBallLife -= _reload3;
        bool lifeInRange = !(this.skillFireBallLife > 100);
        if (lifeInRange)
        {
            this.barSkillFireBallDisplay = this.barSkillFireBallDisplay + _reload3 / 100;
            ((TextMesh)this.fireballText.GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition(Mathf.Floor(this.barSkillFireBallDisplay * 100).ToString(), "%");
        }
    }

    public virtual void Main()
    {
    }
}
