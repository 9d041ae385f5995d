/*
 * Drives a settings screen. Start reads the saved "music" and "sound" flags from PlayerPrefs,
 * shows the matching on/off icons and crosses, and moves the back button and loader along x to
 * suit the screen's aspect ratio. Update raycasts each new touch into the scene. A hit on
 * musicButton or soundButton flips that flag, saves it and swaps the icons. A hit on
 * backButtonSetting shows the loader and starts a coroutine that loads MenuScene three seconds
 * later. Turning music off destroys the running menu music objects, and turning it on spawns a new
 * one.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class soundMgr : MonoBehaviour {
	/// <summary>
	/// Start and the toggles keep exactly one of each On/Off pair active, and show the matching
	/// cross only while that option is off.
	/// </summary>
	public GameObject crossOnMusic,crossOnSound,MusicOn,MusicOff,SoundOn,SoundOff;
	public AudioClip settingButtonSound;
	public AudioClip backSettingButtonSound;
	public GameObject backButtonSetting;
	/// <summary>
	/// 0 means off. Start treats any nonzero value as on, but the touch toggles act only on 0 and
	/// 1.
	/// </summary>
	public int music;
	public int sound;
	public GameObject menuMusicGameObject;
	/// <summary>
	/// 0 lets touches through; set to 1 once back is pressed, so the screen ignores all further
	/// taps until the scene changes.
	/// </summary>
	public int loading;
	public GameObject loader;
	public float aspectValue;
	public int screenSizeWidth;
	public int screenSizeHeight;
	public int soundStatus;
	void Awake(){
		// The float casts avoid integer division. For example, 1920 by 1080 gives about 1.778.
		aspectValue=(float)Screen.width/(float)Screen.height;
	}
	void Start () {
		screenSizeWidth=Screen.width;
		screenSizeHeight=Screen.height;
		loader.SetActive(false);
		loading=0;
		// GetInt returns 0 for a key never saved, so on a first run music and sound both start as
		// off.
		music=PlayerPrefs.GetInt("music");
		sound=PlayerPrefs.GetInt("sound");
		if (music==0){
			MusicOn.SetActive(false);
			MusicOff.SetActive(true);
			crossOnMusic.SetActive(true);
		} else {
			MusicOn.SetActive(true);
			MusicOff.SetActive(false);
			crossOnMusic.SetActive(false);
		}
		if (sound==0){
			SoundOn.SetActive(false);
			SoundOff.SetActive(true);
			crossOnSound.SetActive(true);
		} else {
			SoundOn.SetActive(true);
			SoundOff.SetActive(false);
			crossOnSound.SetActive(false);
		}
		// Only x is replaced; y and z are kept. Worked example: 1.778 skips the first two tests
		// and lands in the 1.7 to 1.8 branch, so the back button goes to x -9.097088. Ratios below
		// 1.2, from 1.4 to 1.48, from 1.62 to 1.63 and from 1.8 to just under 1.855 match no test
		// and reach the final else.
		if(aspectValue>=1.8550725f)
		{
			backButtonSetting.transform.position=new Vector3(-9.858507f,backButtonSetting.transform.position.y,backButtonSetting.transform.position.z);
			loader.transform.position=new Vector3(-1.375573f,loader.transform.position.y,loader.transform.position.z);
		}

		else if(aspectValue>=1.58f && aspectValue<1.62f)
		{
			backButtonSetting.transform.position=new Vector3(-8.52966f,backButtonSetting.transform.position.y,backButtonSetting.transform.position.z);
			loader.transform.position=new Vector3(-1.375573f,loader.transform.position.y,loader.transform.position.z);
		}

		else if(aspectValue>=1.7f && aspectValue<1.8f)
		{
			backButtonSetting.transform.position=new Vector3(-9.097088f,backButtonSetting.transform.position.y,backButtonSetting.transform.position.z);
			loader.transform.position=new Vector3(-1.116576f,loader.transform.position.y,loader.transform.position.z);
		}

		else if(aspectValue>=1.2f && aspectValue<1.28f)
		{
			backButtonSetting.transform.position=new Vector3(-6.464712f,backButtonSetting.transform.position.y,backButtonSetting.transform.position.z);
			loader.transform.position=new Vector3(-1.116269f,loader.transform.position.y,loader.transform.position.z);
		}

		else if(aspectValue>=1.63f && aspectValue<1.7f)
		{
			backButtonSetting.transform.position=new Vector3(-8.86307f,backButtonSetting.transform.position.y,backButtonSetting.transform.position.z);
			loader.transform.position=new Vector3(-1.116269f,loader.transform.position.y,loader.transform.position.z);
		}

		else if(aspectValue>=1.28f && aspectValue<1.4f)
		{
			backButtonSetting.transform.position=new Vector3(-6.931792f,backButtonSetting.transform.position.y,backButtonSetting.transform.position.z);
			loader.transform.position=new Vector3(-1.116269f,loader.transform.position.y,loader.transform.position.z);
		}

		else if(aspectValue>=1.48f && aspectValue<1.58f)
		{
			backButtonSetting.transform.position=new Vector3(-7.899602f,backButtonSetting.transform.position.y,backButtonSetting.transform.position.z);
			loader.transform.position=new Vector3(-1.090281f,loader.transform.position.y,loader.transform.position.z);
		}

		else
		{
			// The fallback uses the same positions as the 1.63 to 1.7 branch.
			backButtonSetting.transform.position=new Vector3(-8.86307f,backButtonSetting.transform.position.y,backButtonSetting.transform.position.z);
			loader.transform.position=new Vector3(-1.116269f,loader.transform.position.y,loader.transform.position.z);
		}
	}
	// Update is called once per frame
	void Update () {
		// Only touches in the Began phase act, so a finger held down does not toggle again on
		// every frame.
		for (var i = 0 ; i < Input.touchCount ; ++i) {
			if (loading == 0) {
				if(Input.GetTouch(i).phase == TouchPhase.Began) {
					Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
					RaycastHit hit = new RaycastHit();
					// The ray starts at the main camera and reaches 100 units; a touch with no
					// collider in that range does nothing.
					if (Physics.Raycast (ray, out hit, 100)){
								if (hit.collider.gameObject.tag=="musicButton"){
									// The click checks sound as it stands before any toggle, so
									// pressing the sound button to turn sound on makes no click.
									audio.clip=settingButtonSound;
									if (sound!=0)
										audio.Play();
									if (music==1){
										PlayerPrefs.SetInt("music",0);
										music=0;
										crossOnMusic.SetActive(true);
										MusicOn.SetActive(false);
										MusicOff.SetActive(true);
										// The music object can be the one placed in the scene or a
										// copy from Instantiate, which gets "(Clone)" added to its
										// name, so both names are looked up and destroyed.
										GameObject menuMusic = GameObject.Find("MenuMusic");
										GameObject menuMusicClone = GameObject.Find("MenuMusic(Clone)");
										
										if(menuMusic)
											Destroy(menuMusic);
										
										if(menuMusicClone)
											Destroy(menuMusicClone);
									}else if (music==0){
										PlayerPrefs.SetInt("music",1);
										music=1;
										crossOnMusic.SetActive(false);
										MusicOn.SetActive(true);
										MusicOff.SetActive(false);
										// The new music object appears at this manager's position
										// and rotation.
										Instantiate (menuMusicGameObject, transform.position, transform.rotation);
									}
								}
								if (hit.collider.gameObject.tag=="soundButton"){
									audio.clip=settingButtonSound;
									if (sound!=0)
										audio.Play();
									if (sound==1){
										PlayerPrefs.SetInt("sound",0);
										sound=0;
										crossOnSound.SetActive(true);
										SoundOn.SetActive(false);
										SoundOff.SetActive(true);
									}else if (sound==0){
										PlayerPrefs.SetInt("sound",1);
										sound=1;
										crossOnSound.SetActive(false);
										SoundOn.SetActive(true);
										SoundOff.SetActive(false);
									}		
								}
								if (hit.collider.gameObject.tag=="backButtonSetting"){
									loader.SetActive(true);
									loading=1;
									// This reads the saved value, which matches sound because each
									// toggle writes both.
									soundStatus=PlayerPrefs.GetInt("sound");
									if (soundStatus!=0){
										audio.clip=backSettingButtonSound;
										audio.Play();
									}
									// The three-second wait leaves time for the click and the
									// loader to show before the scene changes.
									StartCoroutine(switchToLevel(3.0f));
								}
					}
				}
			}
		}
	}
	IEnumerator switchToLevel(float _time){
		yield return new WaitForSeconds(_time);
		Application.LoadLevel("MenuScene");
	}
}
