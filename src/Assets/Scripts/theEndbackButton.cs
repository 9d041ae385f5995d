/*
 * Shows an end-screen continue button after a delay. Start hides this object's collider and
 * renderer and starts EndGame, which sets appearEndButton to 1 after 10 seconds. Update then turns
 * both back on. A single new touch that hits an object tagged "continue" plays a click if sound
 * was on at Start, shows the loader and loads "Levels" one second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class theEndbackButton : MonoBehaviour {
	public int appearEndButton;
	public AudioClip continueButtonSound;
	public int loading;
	public GameObject loader;
	public int soundStatus;
	void Start () {
		soundStatus=PlayerPrefs.GetInt("sound");
		loader.SetActive(false);
		loading=0;
		// With the collider disabled, raycasts pass through this object until it reappears.
		transform.collider.enabled=false;
		transform.renderer.enabled=false;
		StartCoroutine(EndGame(10));
	}
	
	// Update is called once per frame
	void Update () {
		// Once set, both components are re-enabled again on every frame.
		if (appearEndButton==1){
			transform.collider.enabled=true;
			transform.renderer.enabled=true;
		}

		// Input is handled only when exactly one finger is down, so a two-finger tap is ignored.
		if (loading==0 && Input.touchCount==1){
		for (var i = 0 ; i < Input.touchCount ; ++i) {
				if(Input.GetTouch(i).phase == TouchPhase.Began) {
					Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
					RaycastHit hit = new RaycastHit();
					if (Physics.Raycast (ray, out hit, 100)){
							if (hit.collider.gameObject.tag=="continue"){
									if (soundStatus!=0){
										audio.clip=continueButtonSound;
										audio.Play();
									}
									loader.SetActive(true);
									loading=1;
									StartCoroutine(switchToLevel(1.0f));
							}
					}
				}
			}
		}
	}

	IEnumerator EndGame(float _time){
		yield return new WaitForSeconds(_time);
		appearEndButton=1;
	}
	IEnumerator switchToLevel(float _time){
		yield return new WaitForSeconds(_time);
		Application.LoadLevel("Levels");
	}
}
