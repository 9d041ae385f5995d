/*
 * Repositions four looms and a barrel once at startup, choosing hard-coded world positions by the
 * screen's pixel width. Start reads Screen.width into screenSizeWidth and checks it for exact
 * equality with 800, 854 and 1024. Any other width matches no branch and leaves every object where
 * the scene placed it.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr5 : MonoBehaviour {
	
	public GameObject loom1;
	public GameObject loom2;
	public GameObject loom3;
	public GameObject loom4;
	public GameObject barrel1;
	
	/// <summary>
	/// Public so the inspector shows the width read in Start; any value set before Start is
	/// overwritten.
	/// </summary>
	public int screenSizeWidth;

	public void Start ()
	{
		screenSizeWidth = Screen.width;
		
		if (screenSizeWidth == 800){
			loom1.transform.position = new Vector3(-14.90717f, 0.1286283f, 18.23995f);
			
			loom2.transform.position = new Vector3(-8.835347f, 0.1286278f, 5.464587f);
			
			loom3.transform.position = new Vector3(9.004773f, 0.1286278f, 4.754703f);
			
			loom4.transform.position = new Vector3(14.16178f, 0.1286283f, 12.05151f);
			
			barrel1.transform.position = new Vector3(-0.7996995f, 0.115952f, 11.27219f);
		}
		else if (screenSizeWidth == 854){
			loom1.transform.position = new Vector3(-15.93003f, 0.1286283f, 17.67021f);
			
			loom2.transform.position = new Vector3(-9.047308f, 0.1286278f, 5.171056f);
			
			loom3.transform.position = new Vector3(9.301082f, 0.1286278f, 4.20061f);
			
			loom4.transform.position = new Vector3(15.33208f, 0.1286283f, 12.23442f);
			
			barrel1.transform.position = new Vector3(-0.7996995f, 0.115952f, 11.27219f);
		}
		else if (screenSizeWidth == 1024){
			loom1.transform.position = new Vector3(-14.90717f, 0.1286283f, 18.23995f);
			
			loom2.transform.position = new Vector3(-8.997877f, 0.1286278f, 5.239509f);
			
			loom3.transform.position = new Vector3(9.004773f, 0.1286278f, 4.754703f);
			
			loom4.transform.position = new Vector3(15.40284f, 0.1286283f, 12.49752f);
			
			barrel1.transform.position = new Vector3(-0.7996995f, 0.115952f, 11.27219f);
		}
		
		}

	public virtual void Main ()
	{
	}
}
