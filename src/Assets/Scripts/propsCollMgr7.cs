/*
 * In Start, sets two looms and a barrel to hard-coded world positions chosen by an exact match of
 * Screen.width with 800, 854 or 1024; other widths change nothing.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr7 : MonoBehaviour {

	public	GameObject loom1;
	public GameObject loom2;
	public GameObject barrel1;
	
	/// <summary>
	/// Holds the pixel width read in Start.
	/// </summary>
	public int screenSizeWidth;

	public void Start ()
	{
		screenSizeWidth = Screen.width;
		
		if (screenSizeWidth == 800){
			loom1.transform.position = new Vector3(12.61755f, 0.1211262f, 18.03015f);
			
			loom2.transform.position = new Vector3(-16.76778f, 0.1211262f, 18.02413f);
			
			// barrel1 gets this same position in all three branches, so only the two looms depend
			// on width.
			barrel1.transform.position = new Vector3(0.6686398f, 0.7309957f, 14.94755f);
		}
		else if (screenSizeWidth == 854){
			loom1.transform.position = new Vector3(13.19745f, 0.1211262f, 17.73926f);
			
			loom2.transform.position = new Vector3(-18.31525f, 0.1211262f, 18.64024f);
			
			barrel1.transform.position = new Vector3(0.6686398f, 0.7309957f, 14.94755f);
		}
		else if (screenSizeWidth == 1024){
			loom1.transform.position = new Vector3(12.98604f, 0.1211262f, 17.84531f);
			
			loom2.transform.position = new Vector3(-16.95775f, 0.1211262f, 17.83984f);
			
			barrel1.transform.position = new Vector3(0.6686398f, 0.7309957f, 14.94755f);
		}
	}

	public virtual void Main ()
	{
	}
}
