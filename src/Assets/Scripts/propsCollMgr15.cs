/*
 * Repositions four scene objects to hard-coded world coordinates according to the exact screen
 * width read when the component starts. Start stores Screen.width in screenSizeWidth. One of three
 * branches, for 800, 854 and 1024, then sets X, Y and Z of loom1, loom2, loom3 and barrel1 in
 * turn, each assignment replacing one axis and keeping the other two. A width outside these three
 * moves nothing, and nothing later repeats the placement.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr15 : MonoBehaviour {
	/// <summary>
	/// All four references must be assigned for the matching branch to complete. An unassigned one
	/// stops Start there, and the objects written after it keep their scene positions.
	/// </summary>
	public GameObject loom1;
	public GameObject loom2;
	public GameObject loom3;
	public GameObject barrel1;
	/// <summary>
	/// Holds the width read in Start; any Inspector value is replaced before it is compared.
	/// </summary>
	public int screenSizeWidth;
	
	/// <summary>
	/// Unity calls this once for an enabled component. Because of the three equality checks, a
	/// width such as 720 or 1366 falls through with no change.
	/// </summary>
	public void Start (){
		screenSizeWidth = Screen.width;
		
		// Each block of three writes is equivalent to one full position assignment: loom1 here
		// ends at (-13.18147, -0.1618513, 7.808027) whatever its scene position was.
		if(screenSizeWidth == 800){
			float loom1PosX = -13.18147f;
			loom1.transform.position = new Vector3(loom1PosX, loom1.transform.position.y, loom1.transform.position.z);
			
			float loom1PosY = -0.1618513f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1PosY, loom1.transform.position.z);
			
			float loom1PosZ = 7.808027f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, loom1PosZ);
			
			float loom2PosX = 7.750443f;
			loom2.transform.position = new Vector3(loom2PosX, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY = -0.1434067f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY, loom2.transform.position.z);
			
			float loom2PosZ = 25.05396f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ);
			
			float loom3PosX = 11.02419f;
			loom3.transform.position = new Vector3(loom3PosX, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY = -0.01521037f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY, loom3.transform.position.z);
			
			float loom3PosZ = 11.28451f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ);
			
			// barrel1 gets the same Y (1.167674) and Z (17.33826) in all three branches. Only its
			// X changes: -12.02102 here, -12.76817 at 854 and -12.22309 at 1024.
			float barrel1PosX = -12.02102f;
			barrel1.transform.position = new Vector3(barrel1PosX, barrel1.transform.position.y, barrel1.transform.position.z);
			
			float barrel1PosY = 1.167674f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1PosY, barrel1.transform.position.z);
			
			float barrel1PosZ = 17.33826f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, barrel1PosZ);
		}
		else if(screenSizeWidth == 854){
			float loom1PosX_1 = -14.00971f;
			loom1.transform.position = new Vector3(loom1PosX_1, loom1.transform.position.y, loom1.transform.position.z);
			
			float loom1PosY_1 = -0.111938f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1PosY_1, loom1.transform.position.z);
			
			float loom1PosZ_1 = 8.00874f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, loom1PosZ_1);
			
			
			float loom2PosX_1 = 8.592517f;
			loom2.transform.position = new Vector3(loom2PosX_1, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY_1 = -0.07350779f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY_1, loom2.transform.position.z);
			
			float loom2PosZ_1 = 25.30272f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ_1);
			
			
			float loom3PosX_1 = 12.26163f;
			loom3.transform.position = new Vector3(loom3PosX_1, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY_1 = -0.3439525f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY_1, loom3.transform.position.z);
			
			float loom3PosZ_1 = 11.7332f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ_1);
			
			float barrel1PosX_1 = -12.76817f;
			barrel1.transform.position = new Vector3(barrel1PosX_1, barrel1.transform.position.y, barrel1.transform.position.z);
			
			float barrel1PosY_1 = 1.167674f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1PosY_1, barrel1.transform.position.z);
			
			float barrel1PosZ_1 = 17.33826f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, barrel1PosZ_1);
		}
		else if(screenSizeWidth == 1024){
			float loom1PosX_2 = -13.31637f;
			loom1.transform.position = new Vector3(loom1PosX_2, loom1.transform.position.y, loom1.transform.position.z);
			
			float loom1PosY_2 = -0.1030041f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1PosY_2, loom1.transform.position.z);
			
			float loom1PosZ_2 = 7.923364f;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, loom1PosZ_2);
			
			
			float loom2PosX_2 = 8.203463f;
			loom2.transform.position = new Vector3(loom2PosX_2, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY_2 = -0.1058643f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY_2, loom2.transform.position.z);
			
			float loom2PosZ_2 = 25.1885f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ_2);
			
			
			float loom3PosX_2 = 11.47473f;
			loom3.transform.position = new Vector3(loom3PosX_2, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY_2 = -0.1204501f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY_2, loom3.transform.position.z);
			
			float loom3PosZ_2 = 11.46662f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ_2);
			
			float barrel1PosX_2 = -12.22309f;
			barrel1.transform.position = new Vector3(barrel1PosX_2, barrel1.transform.position.y, barrel1.transform.position.z);
			
			float barrel1PosY_2 = 1.167674f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1PosY_2, barrel1.transform.position.z);
			
			float barrel1PosZ_2 = 17.33826f;
			// This is the last write of the last branch; Start then returns and the component does
			// nothing further.
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, barrel1PosZ_2);
		}
	}
}
