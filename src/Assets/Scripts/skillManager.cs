/*
 * Turns touch taps on three skill switches into timed area effects: a thunder strike, a tornado
 * freeze and a volley of sky fireballs. Update casts a ray from each new touch while the resume
 * button is hidden and the player's gameOver is 0. A hit on a tagged switch sets that skill's
 * reload flag and cancelShootSM to 1, shows the skill's visuals and enables or schedules its
 * location collider. A coroutine then disables the collider and hides the visuals after a delay,
 * and the fireball coroutine chains into a second one to do so. Sounds play only when the stored
 * sound setting is non-zero.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class skillManager : MonoBehaviour {
	
	public int soundStatus;

	public GameObject thunderParticles;
	public GameObject thunderBackground;
	public GameObject tornadoFrozen;

	public GameObject thunderLocation;
	public GameObject thunderSwitch;
	/// <summary>
	/// Holds the latest spawned thunder particles so DestroyThunder can remove them.
	/// </summary>
	private GameObject thunder;

	public GameObject tornadoSwitch;
	public GameObject tornadoLocation;

	public GameObject skyFireBallSwitch;
	public GameObject skyFireBallLocation;

	public int cancelShootSM;
	public GameObject skyFireBall;

	public Transform spawnFireBallPositionA;
	public Transform spawnFireBallPositionB;
	public Transform spawnFireBallPositionC;
	public Transform spawnFireBallPositionD;
	public Transform spawnFireBallPositionE;
	public Transform spawnFireBallPositionF;
	public Transform spawnFireBallPositionG;
	public Transform spawnFireBallPositionH;

	public int checksShotGunWeaponPurchased;
	public int checksLaserGunWeaponPurchased;

	public int pauseLevel;

	public AudioClip playThunderSound;
	public AudioClip playTornadoSound;
	public AudioClip playFireBallSound;

	public GameObject resumeButton;

	private Transform player;

	
	public int reloadThunder;
	public int reloadTornado;
	public int reloadFireBall;

	
	/// <summary>
	/// Location colliders start disabled and the thunder and tornado visuals hidden, so no skill
	/// has an effect until its switch is tapped.
	/// </summary>
	public void Start () {
		player = GameObject.Find("Player").transform;
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so sound stays off until a value is
		// saved.
		soundStatus = PlayerPrefs.GetInt("sound");

		cancelShootSM = 0;

		thunderLocation.collider.enabled = false;
		thunderBackground.SetActive(false);

		tornadoFrozen.SetActive(false);
		tornadoLocation.collider.enabled = false;

		skyFireBallLocation.collider.enabled = false;
		
		reloadThunder = 0;
		reloadTornado = 0;
		reloadFireBall = 0;
	}
	
	public void Update () {
	
		if(resumeButton.activeSelf != true 
		&& player.GetComponent<Game2_Player>().gameOver == 0)
		{
			// Only touches in their Began phase count, so a held finger does not retrigger a
			// skill, while several fingers in one frame can each trigger one.
			for(int i=0; i<Input.touchCount; i++)
			{
				if(Input.GetTouch(i).phase == TouchPhase.Began)
				{
					Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
					RaycastHit hit;
					
					// Switches more than 100 units along the ray are not hit.
					if(Physics.Raycast(ray, out hit, 100))
					{		
						
						if(hit.collider.gameObject.tag == "thunderSwitch")
						{	
							reloadThunder = 1;
							
							if(soundStatus != 0)
							{
								audio.clip = playThunderSound;
								audio.Play();
							}

							cancelShootSM = 1;

							thunder = Instantiate(thunderParticles, transform.position, transform.rotation) as GameObject;
							
							thunderLocation.collider.enabled = true;
							thunderBackground.SetActive(true);
							
							StartCoroutine(DestroyThunder(3f));
						}
						
						
						
						
					 if(hit.collider.gameObject.tag == "tornadoSwitch")
						{	
							reloadTornado = 1;
							
							if(soundStatus != 0)
							{
								audio.clip = playTornadoSound;
								audio.Play();
							}

							cancelShootSM = 1;
							
							tornadoLocation.collider.enabled = true;
							tornadoFrozen.SetActive(true);
							
							// GetFloat returns 0 when "tornadoDuration" was never saved, so the
							// freeze then ends almost at once.
							StartCoroutine(DestroyTornado(PlayerPrefs.GetFloat("tornadoDuration")));
						}
						
						
						
						
						// No sound plays at the tap, and the fireball collider is not enabled
						// here; DestroySkyFireBall turns it on after one second.
						if(hit.collider.gameObject.tag == "SkyFireBallSwitch")
						{
							reloadFireBall = 1;
							cancelShootSM = 1;
							
							Instantiate(skyFireBall, spawnFireBallPositionA.position, spawnFireBallPositionA.rotation);
							Instantiate(skyFireBall, spawnFireBallPositionB.position, spawnFireBallPositionB.rotation);
							
							Instantiate(skyFireBall, spawnFireBallPositionC.position, spawnFireBallPositionC.rotation);
							Instantiate(skyFireBall, spawnFireBallPositionD.position, spawnFireBallPositionD.rotation);
							
							Instantiate(skyFireBall, spawnFireBallPositionE.position, spawnFireBallPositionE.rotation);
							Instantiate(skyFireBall, spawnFireBallPositionF.position, spawnFireBallPositionF.rotation);
							
							Instantiate(skyFireBall, spawnFireBallPositionG.position, spawnFireBallPositionG.rotation);
							Instantiate(skyFireBall, spawnFireBallPositionH.position, spawnFireBallPositionH.rotation);
							
							StartCoroutine(DestroySkyFireBall(1f));
						}
						
						
						
					}
				}
			}
		}
	}
	
	
	
	
	
	public IEnumerator DestroyThunder(float _time){

		yield return new WaitForSeconds(_time);
		thunderBackground.SetActive(false);

		thunderLocation.collider.enabled = false;
		
		Destroy(thunder);
	}
	
	
	
	/// <summary>
	/// The tornado only hides its visual and disables its collider; nothing is destroyed.
	/// </summary>
	public IEnumerator DestroyTornado(float _time){
		
		yield return new WaitForSeconds(_time);
		tornadoFrozen.SetActive(false);
		
		tornadoLocation.collider.enabled = false;
		
	}
	
	
	
	/// <summary>
	/// Timeline from the tap: the collider turns on at 1 s, five sound plays follow 0.3 s apart
	/// (1.5 s), and DestroySkyFireBall2 waits 1 s more, so the collider stays active from 1 s to
	/// about 3.5 s.
	/// </summary>
	public IEnumerator DestroySkyFireBall(float _time){
		
		yield return new WaitForSeconds(_time);
		skyFireBallLocation.collider.enabled = true;
		
		int i;
		
		for(i=0; i<5; i++)
		{
			if(soundStatus != 0)
			{
				audio.clip = playFireBallSound;
				audio.Play();
			}

			yield return new WaitForSeconds(0.3f);
		}
		
		StartCoroutine(DestroySkyFireBall2(1f));
	}
	
	public IEnumerator DestroySkyFireBall2(float _time){
		
		yield return new WaitForSeconds(_time);
		skyFireBallLocation.collider.enabled = false;
	}
	
}
