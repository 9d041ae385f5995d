/*
 * Places six loom objects and barrel1 at fixed world positions picked by the exact screen width in
 * pixels, checked once in Start. Widths 800, 854 and 1024 each select a hard-coded table of x, y
 * and z values. Any other width writes nothing, so the objects keep their scene positions. The
 * 1024 table repeats the 800 one except for loom3's x and barrel1's x and z. The 854 table moves
 * every object except loom1.
 */
using System;
using UnityEngine;

[Serializable]
public class propsCollMgr19 : MonoBehaviour
{
	/// <summary>
	/// Scene objects to reposition, assigned in the Inspector. Each matching branch uses all seven
	/// slots, and an empty slot halts Start at its first use, leaving the objects after it unmoved.
	/// </summary>
	public GameObject loom1;
	
	public GameObject loom2;
	
	public GameObject loom3;
	
	public GameObject loom4;
	
	public GameObject loom5;
	
	public GameObject loom6;
	
	public GameObject barrel1;
	
	/// <summary>
	/// Start overwrites this with Screen.width, so a value typed in the Inspector has no effect.
	/// Only the width tests in Start read it.
	/// </summary>
	public int screenSizeWidth;
	
	/// <summary>
	/// Runs once, before the first frame update, if the component is enabled. A later change of
	/// resolution or window size does not place anything again. The method is virtual, so a
	/// subclass may override it.
	/// </summary>
	public virtual void  Start()
	{
		// The width is stored in the field before the comparisons, so during play the Inspector
		// shows the width that chose the table.
		screenSizeWidth = Screen.width;
		// These are equality tests only: a width of 799 or 1280 pixels matches none of the
		// branches.
		if (screenSizeWidth == 800)
		{
			// Each of the three assignments per object rebuilds the position from its current
			// value with one axis replaced, so the result is exactly the three constants. Example:
			// loom1 at (2, 3, 4) goes to (0.7954931, 3, 4), then (0.7954931, -0.09124194, 4), then
			// (0.7954931, -0.09124194, 16.22099). The values are world-space positions, so a
			// parent's transform does not offset them.
			float _800xg = 0.7954931F;
			loom1.transform.position = new Vector3(_800xg, loom1.transform.position.y, loom1.transform.position.z);
			float _800yg = -0.09124194F;
			loom1.transform.position = new Vector3(loom1.transform.position.x, _800yg, loom1.transform.position.z);
			float _800zg = 16.22099F;
			loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, _800zg);
			float _800x1 = -4.798332F;
			loom2.transform.position = new Vector3(_800x1, loom2.transform.position.y, loom2.transform.position.z);
			float _800y1 = -1.858992F;
			loom2.transform.position = new Vector3(loom2.transform.position.x, _800y1, loom2.transform.position.z);
			float _800z1 = 15.83613F;
			loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, _800z1);
			// loom3's x is the one loom value that differs from the 1024 table: -11.7739 here and
			// -12.34183 there.
			float _800x2 = -11.7739F;
			loom3.transform.position = new Vector3(_800x2, loom3.transform.position.y, loom3.transform.position.z);
			float _800y2 = -0.09204034F;
			loom3.transform.position = new Vector3(loom3.transform.position.x, _800y2, loom3.transform.position.z);
			float _800z2 = 6.750279F;
			loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, _800z2);
			float _800x3 = -18.66219F;
			loom4.transform.position = new Vector3(_800x3, loom4.transform.position.y, loom4.transform.position.z);
			float _800y3 = -0.0920401F;
			loom4.transform.position = new Vector3(loom4.transform.position.x, _800y3, loom4.transform.position.z);
			float _800z3 = 21.40998F;
			loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, _800z3);
			float _800x4 = 10.64679F;
			loom5.transform.position = new Vector3(_800x4, loom5.transform.position.y, loom5.transform.position.z);
			float _800y4 = -0.09204002F;
			loom5.transform.position = new Vector3(loom5.transform.position.x, _800y4, loom5.transform.position.z);
			float _800z4 = 19.30608F;
			loom5.transform.position = new Vector3(loom5.transform.position.x, loom5.transform.position.y, _800z4);
			float _800x5 = 3.443719F;
			loom6.transform.position = new Vector3(_800x5, loom6.transform.position.y, loom6.transform.position.z);
			float _800y5 = -1.877081F;
			loom6.transform.position = new Vector3(loom6.transform.position.x, _800y5, loom6.transform.position.z);
			float _800z5 = 9.301062F;
			loom6.transform.position = new Vector3(loom6.transform.position.x, loom6.transform.position.y, _800z5);
			// barrel1 also differs from the 1024 table in x and z. Its y of 0.115952 is the same
			// in all three tables.
			float _800x6 = -1.264656F;
			barrel1.transform.position = new Vector3(_800x6, barrel1.transform.position.y, barrel1.transform.position.z);
			float _800y6 = 0.115952F;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, _800y6, barrel1.transform.position.z);
			float _800z6 = 7.83454F;
			barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, _800z6);
		}
		else
		{
			// The 854 table changes every object except loom1, which has the same position in all
			// three tables.
			if (screenSizeWidth == 854)
			{
				float _854xg = 0.7954931F;
				loom1.transform.position = new Vector3(_854xg, loom1.transform.position.y, loom1.transform.position.z);
				float _854yg = -0.09124194F;
				loom1.transform.position = new Vector3(loom1.transform.position.x, _854yg, loom1.transform.position.z);
				float _854zg = 16.22099F;
				loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, _854zg);
				// Here loom2 moves to x -5.183209 and z 15.83501 and keeps the y shared with the
				// other tables.
				float _854x1 = -5.183209F;
				loom2.transform.position = new Vector3(_854x1, loom2.transform.position.y, loom2.transform.position.z);
				float _854y1 = -1.858992F;
				loom2.transform.position = new Vector3(loom2.transform.position.x, _854y1, loom2.transform.position.z);
				float _854z1 = 15.83501F;
				loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, _854z1);
				float _854x2 = -12.87488F;
				loom3.transform.position = new Vector3(_854x2, loom3.transform.position.y, loom3.transform.position.z);
				float _854y2 = -0.09204034F;
				loom3.transform.position = new Vector3(loom3.transform.position.x, _854y2, loom3.transform.position.z);
				float _854z2 = 6.750279F;
				loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, _854z2);
				// Compared with the 800 table, loom4 changes on all three axes.
				float _854x3 = -19.17263F;
				loom4.transform.position = new Vector3(_854x3, loom4.transform.position.y, loom4.transform.position.z);
				float _854y3 = -0.09204022F;
				loom4.transform.position = new Vector3(loom4.transform.position.x, _854y3, loom4.transform.position.z);
				float _854z3 = 21.20024F;
				loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, _854z3);
				// loom5 also changes on all three axes, to x 11.81902, y -0.0920393 and z
				// 19.18997.
				float _854x4 = 11.81902F;
				loom5.transform.position = new Vector3(_854x4, loom5.transform.position.y, loom5.transform.position.z);
				float _854y4 = -0.0920393F;
				loom5.transform.position = new Vector3(loom5.transform.position.x, _854y4, loom5.transform.position.z);
				float _854z4 = 19.18997F;
				loom5.transform.position = new Vector3(loom5.transform.position.x, loom5.transform.position.y, _854z4);
				// loom6 keeps the z of 9.301062 used in every table but gets a new x and y.
				float _854x5 = 3.923452F;
				loom6.transform.position = new Vector3(_854x5, loom6.transform.position.y, loom6.transform.position.z);
				float _854y5 = -2.118261F;
				loom6.transform.position = new Vector3(loom6.transform.position.x, _854y5, loom6.transform.position.z);
				float _854z5 = 9.301062F;
				loom6.transform.position = new Vector3(loom6.transform.position.x, loom6.transform.position.y, _854z5);
				// barrel1 keeps the shared y and takes x -0.1317462 and z 8.145428.
				float _854x6 = -0.1317462F;
				barrel1.transform.position = new Vector3(_854x6, barrel1.transform.position.y, barrel1.transform.position.z);
				float _854y6 = 0.115952F;
				barrel1.transform.position = new Vector3(barrel1.transform.position.x, _854y6, barrel1.transform.position.z);
				float _854z6 = 8.145428F;
				barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, _854z6);
			}
			else
			{
				// There is no final else, so a width outside these three leaves every object
				// untouched.
				if (screenSizeWidth == 1024)
				{
					float _1024xg = 0.7954931F;
					loom1.transform.position = new Vector3(_1024xg, loom1.transform.position.y, loom1.transform.position.z);
					float _1024yg = -0.09124194F;
					loom1.transform.position = new Vector3(loom1.transform.position.x, _1024yg, loom1.transform.position.z);
					float _1024zg = 16.22099F;
					loom1.transform.position = new Vector3(loom1.transform.position.x, loom1.transform.position.y, _1024zg);
					float _1024x1 = -4.798332F;
					loom2.transform.position = new Vector3(_1024x1, loom2.transform.position.y, loom2.transform.position.z);
					float _1024y1 = -1.858992F;
					loom2.transform.position = new Vector3(loom2.transform.position.x, _1024y1, loom2.transform.position.z);
					float _1024z1 = 15.83613F;
					loom2.transform.position = new Vector3(loom2.transform.position.x, loom2.transform.position.y, _1024z1);
					// Only loom3's x here and barrel1's x and z below differ from the 800 table.
					float _1024x2 = -12.34183F;
					loom3.transform.position = new Vector3(_1024x2, loom3.transform.position.y, loom3.transform.position.z);
					float _1024y2 = -0.09204034F;
					loom3.transform.position = new Vector3(loom3.transform.position.x, _1024y2, loom3.transform.position.z);
					float _1024z2 = 6.750279F;
					loom3.transform.position = new Vector3(loom3.transform.position.x, loom3.transform.position.y, _1024z2);
					float _1024x3 = -18.66219F;
					loom4.transform.position = new Vector3(_1024x3, loom4.transform.position.y, loom4.transform.position.z);
					float _1024y3 = -0.0920401F;
					loom4.transform.position = new Vector3(loom4.transform.position.x, _1024y3, loom4.transform.position.z);
					float _1024z3 = 21.40998F;
					loom4.transform.position = new Vector3(loom4.transform.position.x, loom4.transform.position.y, _1024z3);
					float _1024x4 = 10.64679F;
					loom5.transform.position = new Vector3(_1024x4, loom5.transform.position.y, loom5.transform.position.z);
					float _1024y4 = -0.09204002F;
					loom5.transform.position = new Vector3(loom5.transform.position.x, _1024y4, loom5.transform.position.z);
					float _1024z4 = 19.30608F;
					loom5.transform.position = new Vector3(loom5.transform.position.x, loom5.transform.position.y, _1024z4);
					float _1024x5 = 3.443719F;
					loom6.transform.position = new Vector3(_1024x5, loom6.transform.position.y, loom6.transform.position.z);
					float _1024y5 = -1.877081F;
					loom6.transform.position = new Vector3(loom6.transform.position.x, _1024y5, loom6.transform.position.z);
					float _1024z5 = 9.301062F;
					loom6.transform.position = new Vector3(loom6.transform.position.x, loom6.transform.position.y, _1024z5);
					// barrel1 lands between its 800 and 854 positions on x, at -0.7152938, and on
					// z, at 8.118558.
					float _1024x6 = -0.7152938F;
					barrel1.transform.position = new Vector3(_1024x6, barrel1.transform.position.y, barrel1.transform.position.z);
					float _1024y6 = 0.115952F;
					barrel1.transform.position = new Vector3(barrel1.transform.position.x, _1024y6, barrel1.transform.position.z);
					float _1024z6 = 8.118558F;
					barrel1.transform.position = new Vector3(barrel1.transform.position.x, barrel1.transform.position.y, _1024z6);
				}
			}
		}
	}
	
}
