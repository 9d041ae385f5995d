/*
 * Moves a fixed set of scene objects to hard-coded world positions chosen by the exact screen
 * width when the component starts. Start reads Screen.width once and stores it in screenSizeWidth.
 * It then runs one of three branches, for widths 800, 854 and 1024. Each branch writes the X, Y
 * and Z of every referenced object as three separate assignments. Any other width leaves every
 * object where the scene placed it, and since nothing runs after Start, a later change of
 * resolution does not move them again.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr13 : MonoBehaviour {
	/// <summary>
	/// All six references are used in every width branch, so all six must be assigned for a branch
	/// to finish. An unassigned one stops Start at its first use and leaves the objects written
	/// after it in their scene positions.
	/// </summary>
	public GameObject loom2;
	public GameObject loom3;
	public GameObject loom4;
	public GameObject loom7;
	public GameObject loom8;
	public GameObject barrel1;
	/// <summary>
	/// This field is public and serialized, but Start overwrites it from Screen.width before the
	/// comparison. An Inspector value therefore never decides the branch; it only shows the last
	/// width read.
	/// </summary>
	public int screenSizeWidth;
	
	/// <summary>
	/// Unity calls this once, before the first frame update of an enabled component. The branches
	/// test for exact equality, so a width of 801 or 1280 matches none of them and no object moves.
	/// </summary>
	public void Start (){
		screenSizeWidth = Screen.width;
		
		// 800 wide. Each of the three writes per object changes one axis and copies the other two
		// from the current position, so the result equals assigning one full Vector3 and the order
		// of the writes does not matter. For example, loom2 ends at (-3.980238, -4.85486,
		// 9.034103) whatever its scene position was.
		if(screenSizeWidth == 800){
			
			float loom2PosX = -3.980238f;
			loom2.transform.position = new Vector3(loom2PosX, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY = -4.85486f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY, loom2.transform.position.z);
			
			float loom2PosZ = 9.034103f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ);
			
			float loom3PosX = 1.012423f;
			loom3.transform.position = new Vector3(loom3PosX, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY = -0.08919144f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY, loom3.transform.position.z);
			
			float loom3PosZ = 12.76678f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ);
			
			float loom4PosX = -6.367637f;
			loom4.transform.position = new Vector3(loom4PosX, loom4.transform.position.y, loom4.transform.position.z);
			
			// loom4, loom7 and loom8 all get the same Y, -0.09204078, here and in the other two
			// branches, so between widths only their X and Z differ.
			float loom4PosY = -0.09204078f;
			loom4.transform.position = new Vector3(loom4.transform.position.x, loom4PosY, loom4.transform.position.z);
			
			float loom4PosZ = 20.54064f;
			loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, loom4PosZ);
			
			float loom7PosX = 10.09896f;
			loom7.transform.position = new Vector3(loom7PosX, loom7.transform.position.y, loom7.transform.position.z);
			
			float loom7PosY = -0.09204078f;
			loom7.transform.position = new Vector3(loom7.transform.position.x, loom7PosY, loom7.transform.position.z);
			
			float loom7PosZ = 6.821029f;
			loom7.transform.position = new Vector3(loom7.transform.position.x, loom7.transform.position.y, loom7PosZ);
			
			float loom8PosX = -11.1397f;
			loom8.transform.position = new Vector3(loom8PosX, loom8.transform.position.y, loom8.transform.position.z);
			
			float loom8PosY = -0.09204078f;
			loom8.transform.position = new Vector3(loom8.transform.position.x, loom8PosY, loom8.transform.position.z);
			
			float loom8PosZ = 7.016254f;
			loom8.transform.position = new Vector3(loom8.transform.position.x, loom8.transform.position.y, loom8PosZ);
			
			// barrel1 receives (2.907364, 0.7739625, 6.608043) here and the same three values in
			// the 854 and 1024 branches. Its position therefore differs only between these three
			// widths and any other width, where it stays where the scene placed it.
			float barrel1PosX = 2.907364f;
			barrel1.transform.position = new Vector3(barrel1PosX, barrel1.transform.position.y, barrel1.transform.position.z);
			
			float barrel1PosY = 0.7739625f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1PosY, barrel1.transform.position.z);
			
			float barrel1PosZ = 6.608043f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, barrel1PosZ);
		}
		else if(screenSizeWidth == 854){
			float loom2PosX_1 =  -4.614408f;
			loom2.transform.position = new Vector3(loom2PosX_1, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY_1 = -5.088283f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY_1, loom2.transform.position.z);
			
			float loom2PosZ_1 = 8.944414f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ_1);
			
			
			// loom3 gets the same coordinates here as in the 1024 branch, (1.165096, -0.08919144,
			// 12.76971), and so does loom4, (-6.864731, -0.09204078, 21.22107).
			float loom3PosX_1 = 1.165096f;
			loom3.transform.position = new Vector3(loom3PosX_1, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY_1 = -0.08919144f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY_1, loom3.transform.position.z);
			
			float loom3PosZ_1 = 12.76971f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ_1);
			
			float loom4PosX_1 = -6.864731f;
			loom4.transform.position = new Vector3(loom4PosX_1, loom4.transform.position.y, loom4.transform.position.z);
			
			float loom4PosY_1 = -0.09204078f;
			loom4.transform.position = new Vector3(loom4.transform.position.x, loom4PosY_1, loom4.transform.position.z);
			
			float loom4PosZ_1 = 21.22107f;
			loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, loom4PosZ_1);
			
			
			float loom7PosX_1 = 11.11251f;
			loom7.transform.position = new Vector3(loom7PosX_1, loom7.transform.position.y, loom7.transform.position.z);
			
			float loom7PosY_1 = -0.09204078f;
			loom7.transform.position = new Vector3(loom7.transform.position.x, loom7PosY_1, loom7.transform.position.z);
			
			float loom7PosZ_1 = 6.833278f;
			loom7.transform.position = new Vector3(loom7.transform.position.x, loom7.transform.position.y, loom7PosZ_1);
			
			
			float loom8PosX_1 = -12.1205f;
			loom8.transform.position = new Vector3(loom8PosX_1, loom8.transform.position.y, loom8.transform.position.z);
			
			float loom8PosY_1 = -0.09204078f;
			loom8.transform.position = new Vector3(loom8.transform.position.x, loom8PosY_1, loom8.transform.position.z);
			
			float loom8PosZ_1 = 7.386825f;
			loom8.transform.position = new Vector3(loom8.transform.position.x, loom8.transform.position.y, loom8PosZ_1);
			
			
			float barrel1PosX_1 = 2.907364f;
			barrel1.transform.position = new Vector3(barrel1PosX_1, barrel1.transform.position.y, barrel1.transform.position.z);
			
			float barrel1PosY_1 = 0.7739625f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1PosY_1, barrel1.transform.position.z);
			
			float barrel1PosZ_1 = 6.608043f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, barrel1PosZ_1);
		}
		else if(screenSizeWidth == 1024){
			float loom2PosX_2 =  -4.536411f;
			loom2.transform.position = new Vector3(loom2PosX_2, loom2.transform.position.y, loom2.transform.position.z);
			
			float loom2PosY_2 = -5.071249f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2PosY_2, loom2.transform.position.z);
			
			float loom2PosZ_2 = 9.134597f;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, loom2PosZ_2);
			
			
			float loom3PosX_2 = 1.165096f;
			loom3.transform.position = new Vector3(loom3PosX_2, loom3.transform.position.y, loom3.transform.position.z);
			
			float loom3PosY_2 = -0.08919144f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3PosY_2, loom3.transform.position.z);
			
			float loom3PosZ_2 = 12.76971f;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, loom3PosZ_2);
			
			float loom4PosX_2 = -6.864731f;
			loom4.transform.position = new Vector3(loom4PosX_2, loom4.transform.position.y, loom4.transform.position.z);
			
			float loom4PosY_2 = -0.09204078f;
			loom4.transform.position = new Vector3(loom4.transform.position.x, loom4PosY_2, loom4.transform.position.z);
			
			float loom4PosZ_2 = 21.22107f;
			loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, loom4PosZ_2);
			
			
			float loom7PosX_2 = 10.7584f;
			loom7.transform.position = new Vector3(loom7PosX_2, loom7.transform.position.y, loom7.transform.position.z);
			
			float loom7PosY_2 = -0.09204078f;
			loom7.transform.position = new Vector3(loom7.transform.position.x, loom7PosY_2, loom7.transform.position.z);
			
			float loom7PosZ_2 = 6.873418f;
			loom7.transform.position = new Vector3(loom7.transform.position.x, loom7.transform.position.y, loom7PosZ_2);
			
			
			float loom8PosX_2 = -11.09989f;
			loom8.transform.position = new Vector3(loom8PosX_2, loom8.transform.position.y, loom8.transform.position.z);
			
			float loom8PosY_2 = -0.09204078f;
			loom8.transform.position = new Vector3(loom8.transform.position.x, loom8PosY_2, loom8.transform.position.z);
			
			float loom8PosZ_2 = 7.061702f;
			loom8.transform.position = new Vector3(loom8.transform.position.x, loom8.transform.position.y, loom8PosZ_2);
			
			
			float barrel1PosX_2 = 2.907364f;
			barrel1.transform.position = new Vector3(barrel1PosX_2, barrel1.transform.position.y, barrel1.transform.position.z);
			
			float barrel1PosY_2 = 0.7739625f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1PosY_2, barrel1.transform.position.z);
			
			float barrel1PosZ_2 = 6.608043f;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, barrel1PosZ_2);

		}
	}
}
