/*
 * Fits a platform's width and three HUD objects to the screen's shape once, at startup. Awake
 * stores the width-to-height ratio, and Start, which Unity calls after Awake, reads it and picks
 * one set of fixed values from a chain of ratio bands. Each set changes only the platform's x
 * scale and the x world position of the three objects, so y and z keep their scene values. Nothing
 * runs later, so a window resized after Start keeps the first layout.
 */
using UnityEngine;

[System.Serializable]
public class platform10 : MonoBehaviour {
	/// <summary>
	/// Public and serialized, so it shows in the Inspector, but Awake overwrites any value set
	/// there.
	/// </summary>
	public float aspectValue;
	
	/// <summary>
	/// Every branch of Start uses all four objects, so each must be assigned in the Inspector.
	/// </summary>
	public GameObject platform;
	public GameObject hpXPostion;
	public GameObject pauseXPostion;
	public GameObject scoreXPostion;
	
	public void Awake() {
		// The 1.0f factor forces float division; with two ints, 1920 / 1080 would give 1 instead
		// of about 1.778.
		aspectValue = (Screen.width * 1.0f) / (Screen.height);
	}
	
	/// <summary>
	/// Bands are tested in order and the first match wins. Ratios between 1.62 and 1.63, between
	/// 1.4 and 1.48, between 1.8 and the first threshold, and below 1.2 fall through to the final
	/// else.
	/// </summary>
	public void Start () {
		// This is the only band with no upper bound, so every ratio at or above this value lands
		// here.
		if( aspectValue >= 1.855072463768116f ) {
			platform.transform.localScale = new Vector3(67.07845f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-1.247838f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(11.32704f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(12.95821f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.58f && aspectValue < 1.62f ) {
			// For example, 2560 x 1600 gives 1.6 and lands here.
			platform.transform.localScale = new Vector3(58.29856f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(0.5148354f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(9.995408f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(11.45567f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.7f && aspectValue < 1.8f ) {
			// A 1920 x 1080 screen gives about 1.778 and lands here. The pause and score x values
			// match the widest band, and only the scale and the hp x differ.
			platform.transform.localScale = new Vector3(65.44061f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-0.81f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(11.32704f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(12.95821f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.2f && aspectValue < 1.28f ) {
			// Narrowest band: 1280 x 1024 gives 1.25, and this band uses the smallest scale.
			platform.transform.localScale = new Vector3(45.46309f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(3.142508f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(7.833169f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(7.894465f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.63f && aspectValue < 1.7f ) {
			platform.transform.localScale = new Vector3(60.80505f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(0.0001535416f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(10.69733f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(12.32406f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.28f && aspectValue < 1.4f ) {
			// For example, 1024 x 768 gives about 1.333 and lands here.
			platform.transform.localScale = new Vector3(49.2254f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(2.383531f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(8.608729f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(8.82167f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.48f && aspectValue < 1.58f ) {
			platform.transform.localScale = new Vector3(54.76252f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(1.235193f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(9.480651f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(10.18974f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else {
			// Repeats the 1.63 to 1.7 values, so a portrait 1080 x 1920 screen (0.5625) or a 1.45
			// ratio gets that layout.
			platform.transform.localScale = new Vector3(60.80505f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(0.0001535416f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(10.69733f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(12.32406f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		}
	}
	
	/// <summary>
	/// Empty, because the whole layout is applied once in Start.
	/// </summary>
	public void Update () {	
	}
	
}
