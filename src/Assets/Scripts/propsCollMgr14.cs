/*
 * Places three scene objects at hard-coded world positions picked by the exact screen width, read
 * once when the component starts. Start copies Screen.width into screenSizeWidth and runs one of
 * three branches, for 800, 854 or 1024. Each branch writes X, Y and Z of loom1, loom2 and loom3
 * one axis at a time. Any other width leaves all three where the scene put them.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr14 : MonoBehaviour {
	/// <summary>
	/// All three references are used in every branch. An unassigned one stops Start at that object,
	/// so the objects after it keep their scene positions.
	/// </summary>
	public GameObject loom1;
	public GameObject loom2;
	public GameObject loom3;
	/// <summary>
	/// This field is overwritten with Screen.width before the comparison, so an Inspector value has
	/// no effect on which branch runs.
	/// </summary>
	public int screenSizeWidth;
	
	/// <summary>
	/// This runs once, and only exact matches count, so a 1280-wide screen moves nothing and a
	/// later resize does not rerun the placement.
	/// </summary>
	public void Start (){
		screenSizeWidth = Screen.width;
		
		// Each write keeps the other two axes from the current position, so each object ends at
		// the three values of its block; loom1 here ends at (20.09744, -0.6099376, 14.24328).
		if(screenSizeWidth == 800){
			float loom1PosX = 20.09744f;
			loom1.transform.position = new Vector3(loom1PosX, loom1.transform.position.y, loom1.transform.position.z);
			
			float loom1PosY = -0.6099376f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1PosY, loom1.transform.position.z);
			
			float loom1PosZ = 14.24328f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, loom1PosZ);
			
			
			float loom2PosX = -9.813871f;
			loom2.transform.position = new Vector3(loom2PosX, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY = -1.006436f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY, loom2.transform.position.z);
			
			float loom2PosZ = 6.281222f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ);
			
			
			float loom3PosX = -13.96109f;
			loom3.transform.position = new Vector3(loom3PosX, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY = -1.18831f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY, loom3.transform.position.z);
			
			float loom3PosZ = 14.89029f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ);
		}
		else if(screenSizeWidth == 854){
			float loom1PosX_1 = 20.59389f;
			loom1.transform.position = new Vector3(loom1PosX_1, loom1.transform.position.y, loom1.transform.position.z);
			
			float loom1PosY_1 = -0.8157985f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1PosY_1, loom1.transform.position.z);
			
			float loom1PosZ_1 = 13.91351f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, loom1PosZ_1);
			
			
			float loom2PosX_1 = -11.22614f;
			loom2.transform.position = new Vector3(loom2PosX_1, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY_1 = -1.427118f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY_1, loom2.transform.position.z);
			
			float loom2PosZ_1 = 6.482515f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ_1);
			
			
			float loom3PosX_1 = -14.3678f;
			loom3.transform.position = new Vector3(loom3PosX_1, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY_1 = -0.8341085f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY_1, loom3.transform.position.z);
			
			float loom3PosZ_1 = 14.55058f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ_1);
		}
		else if(screenSizeWidth == 1024){
			float loom1PosX_2 = 20.27846f;
			loom1.transform.position = new Vector3(loom1PosX_2, loom1.transform.position.y, loom1.transform.position.z);
			
			float loom1PosY_2 = -0.6850011f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1PosY_2, loom1.transform.position.z);
			
			float loom1PosZ_2 = 14.12304f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, loom1PosZ_2);
			
			
			float loom2PosX_2 = -10.71352f;
			loom2.transform.position = new Vector3(loom2PosX_2, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY_2 = -1.270615f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY_2, loom2.transform.position.z);
			
			float loom2PosZ_2 = 6.456753f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ_2);
			
			
			float loom3PosX_2 = -15.57246f;
			loom3.transform.position = new Vector3(loom3PosX_2, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY_2 = -1.691884f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY_2, loom3.transform.position.z);
			
			float loom3PosZ_2 = 15.73445f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ_2);
		}
	}
}
