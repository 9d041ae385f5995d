/*
 * Sizes a platform and positions hp, pause and score objects along x to match the screen's aspect
 * ratio once, when the scene starts. Awake divides width by height, and Start then walks an
 * ordered list of ratio bands and applies the first matching set of constants. Only the x
 * component changes. The platform's y and z scale and the objects' y and z positions are copied
 * back unchanged. In every band the hp object gets a negative x.
 */
using UnityEngine;

[System.Serializable]
public class platform11 : MonoBehaviour {
	/// <summary>
	/// Serialized, but overwritten in Awake, so editing it in the Inspector has no effect at
	/// runtime.
	/// </summary>
	public float aspectValue;
	
	/// <summary>
	/// All four are used unconditionally in Start and must be set in the Inspector.
	/// </summary>
	public GameObject platform;
	public GameObject hpXPostion;
	public GameObject pauseXPostion;
	public GameObject scoreXPostion;
	
	public void Awake() {
		// Without the float factor this would be integer division: 1280 / 1024 would be 1, not
		// 1.25.
		aspectValue = (Screen.width * 1.0f) / (Screen.height);
	}
	
	/// <summary>
	/// First match wins. Ratios in no band, such as 1.625, 1.45, 1.83 or anything under 1.2, reach
	/// the else.
	/// </summary>
	public void Start () {
		// Open-ended top band, taken for any ratio at or above this value.
		if( aspectValue >= 1.855072463768116f ) {
			platform.transform.localScale = new Vector3(58.29203f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-13.22912f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(11.64625f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(13.52055f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.58f && aspectValue < 1.62f ) {
			// For example, 1440 x 900 gives 1.6 and lands here. The same scale is used in the 1.63
			// to 1.7 band and in the else.
			platform.transform.localScale = new Vector3(52.39848f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-11.54953f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(9.995408f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(11.45567f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.7f && aspectValue < 1.8f ) {
			// 1920 x 1080 gives about 1.778 and lands here. The scale is a whole number in this
			// band and in the 1.48 to 1.58 band.
			platform.transform.localScale = new Vector3(56, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-12.35508f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(10.71533f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(12.95821f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.2f && aspectValue < 1.28f ) {
			// 1280 x 1024 gives 1.25 and lands here, with the smallest scale of any band.
			platform.transform.localScale = new Vector3(39.55027f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-8.808924f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(7.629216f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(7.894465f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.63f && aspectValue < 1.7f ) {
			platform.transform.localScale = new Vector3(52.39848f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-12.07844f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(10.356f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(12.32406f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.28f && aspectValue < 1.4f ) {
			// 1024 x 768 gives about 1.333 and lands here.
			platform.transform.localScale = new Vector3(42.1f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-9.419879f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(8.200365f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(8.82167f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else if( aspectValue >= 1.48f && aspectValue < 1.58f ) {
			platform.transform.localScale = new Vector3(48, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-10.75282f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(9.27478f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(10.18974f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		} else {
			// Identical to the 1.63 to 1.7 branch, so portrait screens (ratio below 1) and gap
			// ratios get that layout.
			platform.transform.localScale = new Vector3(52.39848f, platform.transform.localScale.y, platform.transform.localScale.z);
			hpXPostion.transform.position = new Vector3(-12.07844f, hpXPostion.transform.position.y, hpXPostion.transform.position.z);
			pauseXPostion.transform.position = new Vector3(10.356f, pauseXPostion.transform.position.y, pauseXPostion.transform.position.z);
			scoreXPostion.transform.position = new Vector3(12.32406f, scoreXPostion.transform.position.y, scoreXPostion.transform.position.z);
		}
	}
	
	/// <summary>
	/// Does nothing; all layout work happens once in Start.
	/// </summary>
	public void Update () {	
	}
	
}
