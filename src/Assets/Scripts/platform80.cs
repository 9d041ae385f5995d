/*
 * Fits a platform and three other objects to the screen shape. Awake stores width over height, and
 * Start, which Unity calls after Awake, selects one aspect band. It writes a fixed x scale to the
 * platform and fixed x positions to the three objects. Only x is touched; y, z and the other scale
 * axes stay as placed in the scene. Bands are tested in order, so the first match decides.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class platform80 : MonoBehaviour
{
	/// <summary>
	/// Public, so whatever the Inspector holds is overwritten in Awake.
	/// </summary>
	public float aspectValue;
	public GameObject platform;
	public GameObject hpXPostion;
	public GameObject pauseXPostion;
	public GameObject scoreXPostion;
	
	public virtual void Awake()
	{
		// Multiplying by 1f keeps the division in float: 1920x1080 yields 1.777..., not the
		// integer 1. With a zero height the result is Infinity or NaN, and both pass the first
		// test because it is written as !(a < b).
		aspectValue = Screen.width * 1f / Screen.height;
	}

	public virtual void Start()
	{
		// Ratios at or above 1.8550725 take this branch, e.g. 2340x1080 = 2.17.
		if (!(aspectValue < 1.8550725f))
		{
			// Vector3 is a struct, so the value is copied, changed and written back; assigning
			// transform.localScale.x directly is a compile error.
			Vector3 platformScale = platform.transform.localScale;
			platformScale.x = 59.3f;
			platform.transform.localScale = platformScale;
			// Positions are set in world space through transform.position, and the three objects
			// keep their scale.
			Vector3 hpPosition = hpXPostion.transform.position;
			hpPosition.x = -13.22912f;
			hpXPostion.transform.position = hpPosition;
			Vector3 pausePosition = pauseXPostion.transform.position;
			pausePosition.x = 11.64625f;
			pauseXPostion.transform.position = pausePosition;
			Vector3 scorePosition = scoreXPostion.transform.position;
			scorePosition.x = 13.52055f;
			scoreXPostion.transform.position = scorePosition;
		}
		else if (!(aspectValue < 1.58f) && !(aspectValue >= 1.62f))
		{
			// Band [1.58, 1.62): 1280x800 = 1.6 lands here.
			Vector3 platformScale = platform.transform.localScale;
			platformScale.x = 51.67642f;
			platform.transform.localScale = platformScale;
			Vector3 hpPosition = hpXPostion.transform.position;
			hpPosition.x = -11.54953f;
			hpXPostion.transform.position = hpPosition;
			Vector3 pausePosition = pauseXPostion.transform.position;
			pausePosition.x = 9.995408f;
			pauseXPostion.transform.position = pausePosition;
			Vector3 scorePosition = scoreXPostion.transform.position;
			scorePosition.x = 11.45567f;
			scoreXPostion.transform.position = scorePosition;
		}
		else if (!(aspectValue < 1.7f) && !(aspectValue >= 1.8f))
		{
			// Band [1.7, 1.8): 1920x1080 = 1.777... lands here.
			Vector3 platformScale = platform.transform.localScale;
			platformScale.x = 56.20395f;
			platform.transform.localScale = platformScale;
			Vector3 hpPosition = hpXPostion.transform.position;
			hpPosition.x = -12.35508f;
			hpXPostion.transform.position = hpPosition;
			Vector3 pausePosition = pauseXPostion.transform.position;
			pausePosition.x = 10.71533f;
			pauseXPostion.transform.position = pausePosition;
			Vector3 scorePosition = scoreXPostion.transform.position;
			scorePosition.x = 12.95821f;
			scoreXPostion.transform.position = scorePosition;
		}
		else if (!(aspectValue < 1.2f) && !(aspectValue >= 1.28f))
		{
			// Band [1.2, 1.28): 1280x1024 = 1.25 lands here.
			Vector3 platformScale = platform.transform.localScale;
			platformScale.x = 40.71421f;
			platform.transform.localScale = platformScale;
			Vector3 hpPosition = hpXPostion.transform.position;
			hpPosition.x = -8.808924f;
			hpXPostion.transform.position = hpPosition;
			Vector3 pausePosition = pauseXPostion.transform.position;
			pausePosition.x = 7.629216f;
			pauseXPostion.transform.position = pausePosition;
			Vector3 scorePosition = scoreXPostion.transform.position;
			scorePosition.x = 7.894465f;
			scoreXPostion.transform.position = scorePosition;
		}
		else if (!(aspectValue < 1.63f) && !(aspectValue >= 1.7f))
		{
			// Band [1.63, 1.7): 800x480 = 1.667 lands here; the final else uses the same values.
			Vector3 platformScale = platform.transform.localScale;
			platformScale.x = 53.35765f;
			platform.transform.localScale = platformScale;
			Vector3 hpPosition = hpXPostion.transform.position;
			hpPosition.x = -12.07844f;
			hpXPostion.transform.position = hpPosition;
			Vector3 pausePosition = pauseXPostion.transform.position;
			pausePosition.x = 10.356f;
			pauseXPostion.transform.position = pausePosition;
			Vector3 scorePosition = scoreXPostion.transform.position;
			scorePosition.x = 12.32406f;
			scoreXPostion.transform.position = scorePosition;
		}
		else if (!(aspectValue < 1.28f) && !(aspectValue >= 1.4f))
		{
			// Band [1.28, 1.4): 1024x768 = 1.333 lands here.
			Vector3 platformScale = platform.transform.localScale;
			platformScale.x = 43.46352f;
			platform.transform.localScale = platformScale;
			Vector3 hpPosition = hpXPostion.transform.position;
			hpPosition.x = -9.419879f;
			hpXPostion.transform.position = hpPosition;
			Vector3 pausePosition = pauseXPostion.transform.position;
			pausePosition.x = 8.200365f;
			pauseXPostion.transform.position = pausePosition;
			Vector3 scorePosition = scoreXPostion.transform.position;
			scorePosition.x = 8.82167f;
			scoreXPostion.transform.position = scorePosition;
		}
		else if (!(aspectValue < 1.48f) && !(aspectValue >= 1.58f))
		{
			// Band [1.48, 1.58): 480x320 = 1.5 lands here.
			Vector3 platformScale = platform.transform.localScale;
			platformScale.x = 49.05561f;
			platform.transform.localScale = platformScale;
			Vector3 hpPosition = hpXPostion.transform.position;
			hpPosition.x = -10.75282f;
			hpXPostion.transform.position = hpPosition;
			Vector3 pausePosition = pauseXPostion.transform.position;
			pausePosition.x = 9.27478f;
			pauseXPostion.transform.position = pausePosition;
			Vector3 scorePosition = scoreXPostion.transform.position;
			scorePosition.x = 10.18974f;
			scoreXPostion.transform.position = scorePosition;
		}
		else
		{
			// Reached by any ratio the bands leave out: below 1.2, [1.4, 1.48), [1.62, 1.63) and
			// [1.8, 1.8550725). For example, 1.45 and 1.82 get the [1.63, 1.7) layout here.
			Vector3 platformScale = platform.transform.localScale;
			platformScale.x = 53.35765f;
			platform.transform.localScale = platformScale;
			Vector3 hpPosition = hpXPostion.transform.position;
			hpPosition.x = -12.07844f;
			hpXPostion.transform.position = hpPosition;
			Vector3 pausePosition = pauseXPostion.transform.position;
			pausePosition.x = 10.356f;
			pauseXPostion.transform.position = pausePosition;
			Vector3 scorePosition = scoreXPostion.transform.position;
			scorePosition.x = 12.32406f;
			scoreXPostion.transform.position = scorePosition;
		}
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
