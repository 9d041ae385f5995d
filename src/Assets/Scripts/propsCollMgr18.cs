/*
 * Moves four scene objects to fixed world positions that depend on the screen width in pixels,
 * read once when the component starts. Start compares Screen.width with exactly 800, 854 and 1024.
 * A match writes a hard-coded x, y and z to every referenced object. Any other width leaves all
 * four objects where the scene placed them. In every table loom1 and loom3 get the same position;
 * 800 and 1024 differ only for loom2.
 */
using System;
using UnityEngine;

[Serializable]
public class propsCollMgr18 : MonoBehaviour
{
	/// <summary>
	/// Inspector slots for the objects to move. All four must be assigned, because each matching
	/// branch reaches every one of them. A missing reference stops Start partway and leaves the
	/// later objects unmoved.
	/// </summary>
	public GameObject loom1;
	
	public GameObject loom2;
	
	public GameObject loom3;
	
	public GameObject loom4;
	
	/// <summary>
	/// Start overwrites any value set in the Inspector with the live width, and nothing in this
	/// class reads the field after Start.
	/// </summary>
	public int screenSizeWidth;
	
	/// <summary>
	/// Unity calls Start once, before the first frame update. A later width change, such as a
	/// window resize, does not move the objects again. The method is virtual, so a subclass can
	/// replace the placement.
	/// </summary>
	public virtual void  Start()
	{
		screenSizeWidth = Screen.width;
		// Only exact matches count: a width of 801 or 1280 pixels passes none of the three tests,
		// and no position is written.
		if (screenSizeWidth == 800)
		{
			// Each object is set one axis at a time. Every assignment copies the current position
			// and replaces one component, so after three steps the world position is exactly the
			// three constants. Example: loom1 at (0, 0, 0) becomes (5.404078, 0, 0), then
			// (5.404078, -0.09204084, 0), then (5.404078, -0.09204084, 20.56478).
			float _800xg = 5.404078F;
			loom1.transform.position = new Vector3(_800xg, loom1.transform.position.y, loom1.transform.position.z);
			float _800yg = -0.09204084F;
			loom1.transform.position = new Vector3(loom1.transform.position.x, _800yg, loom1.transform.position.z);
			float _800zg = 20.56478F;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, _800zg);
			float _800x1 = -16.72356F;
			loom2.transform.position = new Vector3(_800x1, loom2.transform.position.y, loom2.transform.position.z);
			float _800y1 = -0.09204084F;
			loom2.transform.position = new Vector3(loom2.transform.position.x, _800y1, loom2.transform.position.z);
			float _800z1 = 21.88982F;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, _800z1);
			float _800x2 = -8.446468F;
			loom3.transform.position = new Vector3(_800x2, loom3.transform.position.y, loom3.transform.position.z);
			float _800y2 = -0.09204078F;
			loom3.transform.position = new Vector3(loom3.transform.position.x, _800y2, loom3.transform.position.z);
			float _800z2 = 3.69285F;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, _800z2);
			float _800x3 = 3.642597F;
			loom4.transform.position = new Vector3(_800x3, loom4.transform.position.y, loom4.transform.position.z);
			float _800y3 = -0.08336365F;
			loom4.transform.position = new Vector3(loom4.transform.position.x, _800y3, loom4.transform.position.z);
			float _800z3 = 8.213098F;
			loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, _800z3);
		}
		else
		{
			if (screenSizeWidth == 854)
			{
				float _854xg = 5.404078F;
				loom1.transform.position = new Vector3(_854xg, loom1.transform.position.y, loom1.transform.position.z);
				float _854yg = -0.09204084F;
				loom1.transform.position = new Vector3(loom1.transform.position.x, _854yg, loom1.transform.position.z);
				float _854zg = 20.56478F;
				loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, _854zg);
				// Compared with the 800 table, loom2 here gets x -18.25845 instead of -16.72356
				// and z 21.18715 instead of 21.88982. Its y is the same.
				float _854x1 = -18.25845F;
				loom2.transform.position = new Vector3(_854x1, loom2.transform.position.y, loom2.transform.position.z);
				float _854y1 = -0.09204084F;
				loom2.transform.position = new Vector3(loom2.transform.position.x, _854y1, loom2.transform.position.z);
				float _854z1 = 21.18715F;
				loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, _854z1);
				float _854x2 = -8.446468F;
				loom3.transform.position = new Vector3(_854x2, loom3.transform.position.y, loom3.transform.position.z);
				float _854y2 = -0.09204078F;
				loom3.transform.position = new Vector3(loom3.transform.position.x, _854y2, loom3.transform.position.z);
				float _854z2 = 3.69285F;
				loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, _854z2);
				// This is the only place where loom4's x differs from the other two tables
				// (3.964516 against 3.642597).
				float _854x3 = 3.964516F;
				loom4.transform.position = new Vector3(_854x3, loom4.transform.position.y, loom4.transform.position.z);
				float _854y3 = -0.08336365F;
				loom4.transform.position = new Vector3(loom4.transform.position.x, _854y3, loom4.transform.position.z);
				float _854z3 = 8.213098F;
				loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, _854z3);
			}
			else
			{
				// This is the last width tested. There is no fallback branch, so any other width
				// keeps the scene's own positions.
				if (screenSizeWidth == 1024)
				{
					float _1024xg = 5.404078F;
					loom1.transform.position = new Vector3(_1024xg, loom1.transform.position.y, loom1.transform.position.z);
					float _1024yg = -0.09204084F;
					loom1.transform.position = new Vector3(loom1.transform.position.x, _1024yg, loom1.transform.position.z);
					float _1024zg = 20.56478F;
					loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, _1024zg);
					float _1024x1 = -17.77094F;
					loom2.transform.position = new Vector3(_1024x1, loom2.transform.position.y, loom2.transform.position.z);
					float _1024y1 = -0.09204084F;
					loom2.transform.position = new Vector3(loom2.transform.position.x, _1024y1, loom2.transform.position.z);
					float _1024z1 = 21.41033F;
					loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, _1024z1);
					float _1024x2 = -8.446468F;
					loom3.transform.position = new Vector3(_1024x2, loom3.transform.position.y, loom3.transform.position.z);
					float _1024y2 = -0.09204078F;
					loom3.transform.position = new Vector3(loom3.transform.position.x, _1024y2, loom3.transform.position.z);
					float _1024z2 = 3.69285F;
					loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, _1024z2);
					float _1024x3 = 3.642597F;
					loom4.transform.position = new Vector3(_1024x3, loom4.transform.position.y, loom4.transform.position.z);
					float _1024y3 = -0.08336365F;
					loom4.transform.position = new Vector3(loom4.transform.position.x, _1024y3, loom4.transform.position.z);
					float _1024z3 = 8.213098F;
					loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, _1024z3);
				}
			}
		}
	}
	
}
