/*
 * Plays loomSound once at scene start if the saved sound flag is nonzero.
 */
using UnityEngine;

[System.Serializable]
public class theLoomSound : MonoBehaviour {
	public int soundStatus;
	public AudioClip loomSound;
	void Awake(){
		soundStatus=PlayerPrefs.GetInt("sound");
	}
	void Start () {
		if (soundStatus!=0){
			audio.clip=loomSound;
			audio.Play();
		}
	}
}
