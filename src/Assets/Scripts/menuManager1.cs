/*
 * Drives the level-select screen. Awake reads the highest unlocked level, and Start shows the
 * single level marker for it and hides the rest. Start also applies the same aspect-ratio layout
 * table as the main menu, except for a wider platform in the widest band. Update maps single taps
 * on tagged colliders to actions: back returns to MenuScene at once, share posts a story naming
 * the unlocked level, and more-games goes through switchToLevel. Once loading is set, input is
 * ignored.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menuManager1 : MonoBehaviour {

	public GameObject fbInvite;


public float aspectValue;
	
	public int loading;
	public GameObject loader;
	
	public GameObject fbShare;

	public GameObject platform;

	public AudioClip audioPause;
	public AudioClip audioFB;
	public AudioClip menuButtonSound;

	public GameObject backButton;
	
	public int screenSizeWidth;
	public int screenSizeHeight;
	
	public int soundStatus;

	/// <summary>
	/// 1-based level number read from UnlockLevelReach; it is 0 if the key was never saved.
	/// </summary>
	public int levelUnlocked;


	/// <summary>
	/// Field used as the loop counter in Start; the float x locals in the layout branches are
	/// separate variables that shadow it.
	/// </summary>
	public int x;
	/// <summary>
	/// Must hold at least 21 entries, since Start indexes 0 through 20.
	/// </summary>
	public GameObject[] LevelsS;


    void Awake()
    {
        aspectValue = (Screen.width * 1f) / Screen.height;

		// Read in Awake, so the value is ready when Start picks which marker to show.
		levelUnlocked = PlayerPrefs.GetInt ("UnlockLevelReach");
    }


	// Use this for initialization
	void Start () 
	{
		backButton.SetActive(true);

		// Example: levelUnlocked 3 activates only LevelsS[2]; a value of 0, or anything above 21,
		// leaves all 21 markers hidden.
		for (x= 0; x < 21;x ++)
		{
			if(x == levelUnlocked-1)
			{
				LevelsS[x].SetActive(true);

			}
			else 
			{
				LevelsS[x].SetActive(false);
				
			}
			
		}





		soundStatus = PlayerPrefs.GetInt("sound");
		

		screenSizeWidth = Screen.width;
		screenSizeHeight = Screen.height;
		loader.SetActive (false);
		
		loading = 0;
		
        // The bands and values match the main menu except the widest band's 41.13623; this runs in
        // Start after the loader is hidden, so it is moved while inactive.
        if (!(aspectValue < 1.8550725f))
        {
            float x = 41.13623f;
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
	
	// Update is called once per frame
	void Update () {
	
		// Taps are ignored after the back button or switchToLevel sets loading to 1.
		if (loading == 0) 
		{
			// A single finger only, so the loop runs once, and only on the Began phase.
			if(Input.touchCount ==1)
			{
				for (int i = 0; i< Input.touchCount;++i)
				{
					if(Input.GetTouch(i).phase == TouchPhase.Began)
					{
						Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
						RaycastHit hit = new RaycastHit ();
						if (Physics.Raycast (ray, out hit, 100))
						{
							if(hit.collider.gameObject.tag == "backButton")
							{
								// Input is blocked and the loader shown, then MenuScene loads in
								// the same frame with no wait, unlike switchToLevel.
								loader.SetActive(true);
								loading = 1;

								if ( soundStatus != 0)
								{
									audio.clip = audioPause;
									audio.Play();
								}
								Application.LoadLevel("MenuScene");
							}

							if(hit.collider.gameObject.tag == "fbshare")
							{

								
								if (soundStatus != 0)
								{
									audio.clip = audioFB;
									audio.Play();
								}

								FacebookSNS facebook = FacebookSNS.Instance();

								facebook.PostStoryWithFeedDialog(null,"I just clear Level "+levelUnlocked+". Come play this awesome & challenging action game!","Any challengers? Try to beat my record on Last War Defense!","Various powerful weapons! " +
									"3 special skills allow you to get rid of your enemies!" +

									" More than 20 levels to fight. Different kinds of alien monsters. Be prepare and kill all of them! Weapon and skill upgrades available, prepare to crash all your enemies to death! Very challenging battles.","http://play.google.com/store/apps/details?id=com.welmeto.lastwardefense","https://lh5.ggpht.com/2dsX1JeSivRw7Bt-gef8o761bUGQi9JfQgNuVKakD5PNpbcSIOko566n5Q11iqxjKd0=w300",null);
							
							
							}

							if(hit.collider.gameObject.tag == "moregames")
							{
								
								if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								
								
								// The loader shows for 3 seconds, then Moregames loads.
								StartCoroutine(switchToLevel(3.0f,3));
							}

							if(hit.collider.gameObject.tag == "rating")
							{


								
									// The rating tag only plays the click sound when sound is on;
									// no other action follows.
									if (soundStatus != 0)
								{
									audio.clip = menuButtonSound;
									audio.Play();
								}
								
							}

							
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Only sceneNum 3 is mapped, to Moregames; any other value leaves the loader shown and loading
	/// at 1.
	/// </summary>
	public virtual System.Collections.IEnumerator switchToLevel(float _time,int sceneNum)
	{
		loader.SetActive(true);
		loading = 1;
		yield return new WaitForSeconds(_time);

		if (sceneNum == 3)
			Application.LoadLevel("Moregames");
	}

    
}
