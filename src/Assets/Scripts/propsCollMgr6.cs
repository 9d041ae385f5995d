/*
 * Moves three looms and a barrel to fixed world positions once at startup, picking the set by an
 * exact match of Screen.width against 800, 854 or 1024. Any other width leaves every object at its
 * scene position. The four GameObject fields must be assigned in the inspector before Start runs.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr6 : MonoBehaviour {

	public GameObject loom1;
	public GameObject loom2;
	public GameObject loom3;
	public GameObject barrel1;
	
	public int screenSizeWidth;
	
	public void Start ()
	{
		screenSizeWidth = Screen.width;

		if (screenSizeWidth == 800){
			loom1.transform.position = new Vector3(12.57865f, 0.1211262f, 15.46764f);
			
			loom2.transform.position = new Vector3(1.059315f, 0.1211262f, 14.48098f);
			
			loom3.transform.position = new Vector3(-15.90082f, 0.1211262f, 19.28989f);
			
			barrel1.transform.position = new Vector3(-6.634632f, -0.08105636f, 8.600927f);
		}
		else if (screenSizeWidth == 854){
			loom1.transform.position = new Vector3(13.82224f, 0.1211262f, 15.1568f);
			
			loom2.transform.position = new Vector3(1.059315f, 0.1211262f, 14.48098f);
			
			loom3.transform.position = new Vector3(-17.86526f, 0.1211262f, 20.09487f);
			
			barrel1.transform.position = new Vector3(-7.56594f, -0.08105636f, 8.706844f);
		}
		else if (screenSizeWidth == 1024){
			loom1.transform.position = new Vector3(13.25286f, 0.1211262f, 15.29912f);
			
			// loom2 gets the same position at every listed width. loom3 also matches the 800
			// branch, so only loom1 and barrel1 differ from it here.
			loom2.transform.position = new Vector3(1.059315f, 0.1211262f, 14.48098f);
			
			loom3.transform.position = new Vector3(-15.90082f, 0.1211262f, 19.28989f);
			
			barrel1.transform.position = new Vector3(-7.355492f, -0.08105636f, 8.843562f);
		}
		
		
	}

	public virtual void Main ()
	{
	}
}
