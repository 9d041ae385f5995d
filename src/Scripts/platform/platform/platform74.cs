using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class platform74 : MonoBehaviour
{
	public float aspectValue;
	public GameObject platform;
	public GameObject hpXPostion;
	public GameObject pauseXPostion;
	public GameObject scoreXPostion;
	
	public virtual void Awake()
	{
		aspectValue = (float) Screen.width * 1f / (float) Screen.height;
	}
	
	public virtual void Start()
	{
		if (!(aspectValue < 1.8550725f))
		{
			Vector3 localScale = platform.transform.localScale;
			localScale.x = 59.49f;
			platform.transform.localScale = localScale;
			Vector3 position = hpXPostion.transform.position;
			position.x = -13.22912f;
			hpXPostion.transform.position = position;
			Vector3 position2 = pauseXPostion.transform.position;
			position2.x = 11.64625f;
			pauseXPostion.transform.position = position2;
			Vector3 position3 = scoreXPostion.transform.position;
			position3.x = 13.52055f;
			scoreXPostion.transform.position = position3;
		}
		else if (!(aspectValue < 1.58f) && !(aspectValue >= 1.62f))
		{
			Vector3 localScale2 = platform.transform.localScale;
			localScale2.x = 51.09535f;
			platform.transform.localScale = localScale2;
			Vector3 position4 = hpXPostion.transform.position;
			position4.x = -11.54953f;
			hpXPostion.transform.position = position4;
			Vector3 position5 = pauseXPostion.transform.position;
			position5.x = 9.995408f;
			pauseXPostion.transform.position = position5;
			Vector3 position6 = scoreXPostion.transform.position;
			position6.x = 11.45567f;
			scoreXPostion.transform.position = position6;
		}
		else if (!(aspectValue < 1.7f) && !(aspectValue >= 1.8f))
		{
			Vector3 localScale3 = platform.transform.localScale;
			localScale3.x = 57.44038f;
			platform.transform.localScale = localScale3;
			Vector3 position7 = hpXPostion.transform.position;
			position7.x = -12.35508f;
			hpXPostion.transform.position = position7;
			Vector3 position8 = pauseXPostion.transform.position;
			position8.x = 10.71533f;
			pauseXPostion.transform.position = position8;
			Vector3 position9 = scoreXPostion.transform.position;
			position9.x = 12.95821f;
			scoreXPostion.transform.position = position9;
		}
		else if (!(aspectValue < 1.2f) && !(aspectValue >= 1.28f))
		{
			Vector3 localScale4 = platform.transform.localScale;
			localScale4.x = 40.53121f;
			platform.transform.localScale = localScale4;
			Vector3 position10 = hpXPostion.transform.position;
			position10.x = -8.808924f;
			hpXPostion.transform.position = position10;
			Vector3 position11 = pauseXPostion.transform.position;
			position11.x = 7.629216f;
			pauseXPostion.transform.position = position11;
			Vector3 position12 = scoreXPostion.transform.position;
			position12.x = 7.894465f;
			scoreXPostion.transform.position = position12;
		}
		else if (!(aspectValue < 1.63f) && !(aspectValue >= 1.7f))
		{
			Vector3 localScale5 = platform.transform.localScale;
			localScale5.x = 53.22752f;
			platform.transform.localScale = localScale5;
			Vector3 position13 = hpXPostion.transform.position;
			position13.x = -12.07844f;
			hpXPostion.transform.position = position13;
			Vector3 position14 = pauseXPostion.transform.position;
			position14.x = 10.356f;
			pauseXPostion.transform.position = position14;
			Vector3 position15 = scoreXPostion.transform.position;
			position15.x = 12.32406f;
			scoreXPostion.transform.position = position15;
		}
		else if (!(aspectValue < 1.28f) && !(aspectValue >= 1.4f))
		{
			Vector3 localScale6 = platform.transform.localScale;
			localScale6.x = 44.4395f;
			platform.transform.localScale = localScale6;
			Vector3 position16 = hpXPostion.transform.position;
			position16.x = -9.419879f;
			hpXPostion.transform.position = position16;
			Vector3 position17 = pauseXPostion.transform.position;
			position17.x = 8.200365f;
			pauseXPostion.transform.position = position17;
			Vector3 position18 = scoreXPostion.transform.position;
			position18.x = 8.82167f;
			scoreXPostion.transform.position = position18;
		}
		else if (!(aspectValue < 1.48f) && !(aspectValue >= 1.58f))
		{
			Vector3 localScale7 = platform.transform.localScale;
			localScale7.x = 49.47504f;
			platform.transform.localScale = localScale7;
			Vector3 position19 = hpXPostion.transform.position;
			position19.x = -10.75282f;
			hpXPostion.transform.position = position19;
			Vector3 position20 = pauseXPostion.transform.position;
			position20.x = 9.27478f;
			pauseXPostion.transform.position = position20;
			Vector3 position21 = scoreXPostion.transform.position;
			position21.x = 10.18974f;
			scoreXPostion.transform.position = position21;
		}
		else
		{
			Vector3 localScale8 = platform.transform.localScale;
			localScale8.x = 53.22752f;
			platform.transform.localScale = localScale8;
			Vector3 position22 = hpXPostion.transform.position;
			position22.x = -12.07844f;
			hpXPostion.transform.position = position22;
			Vector3 position23 = pauseXPostion.transform.position;
			position23.x = 10.356f;
			pauseXPostion.transform.position = position23;
			Vector3 position24 = scoreXPostion.transform.position;
			position24.x = 12.32406f;
			scoreXPostion.transform.position = position24;
		}
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
