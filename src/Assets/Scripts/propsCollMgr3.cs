/*
 * Moves seven scene objects to fixed world positions picked by the exact screen width when the
 * component starts. Start reads Screen.width once and applies one of three coordinate tables, for
 * widths 800, 854 and 1024. Any other width leaves every object where the scene placed it. Each
 * coordinate goes through SetX, SetY or SetZ, which change one axis and keep the other two.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr3 : MonoBehaviour {
	
	public GameObject loom1;
	public GameObject loom2;
	public GameObject loom3;
	public GameObject loom4;
	public GameObject loom5;
	public GameObject barrel1;
	public GameObject barrel2;
	/// <summary>
	/// Start overwrites this with the live width, so a value set in the Inspector is replaced
	/// before any branch is chosen.
	/// </summary>
	public int screenSizeWidth;

	public virtual void Start() {
		screenSizeWidth = Screen.width;

		// Matching is exact: a width of 801 falls through all three branches.
		if(screenSizeWidth == 800){
			SetX(loom1, -16.92986f);
			SetY(loom1, 2.897717f);
			SetZ(loom1, 16.09083f);
			SetX(loom2, 11.27984f);
			SetY(loom2, 2.897717f);
			SetZ(loom2, 13.49993f);
			SetX(loom3, 11.72553f);
			SetY(loom3, 2.897717f);
			SetZ(loom3, 7.154572f);
			SetX(loom4, -15.0503f);
			SetY(loom4, 2.897717f);
			SetZ(loom4, 19.71438f);
			SetX(loom5, -14.70579f);
			SetY(loom5, 2.897717f);
			SetZ(loom5, 21.78941f);
			SetX(barrel1, -7.261745f);
			SetY(barrel1, 0.2494794f);
			SetZ(barrel1, 16.56613f);
			SetX(barrel2, 3.728165f);
			SetY(barrel2, 0.3967403f);
			SetZ(barrel2, 14.6502f);
		}
		else if(screenSizeWidth == 854){
			SetX(loom1, -16.92986f);
			SetY(loom1, 2.897717f);
			SetZ(loom1, 16.09083f);
			SetX(loom2, 11.28164f);
			SetY(loom2, 2.897717f);
			SetZ(loom2, 12.64178f);
			SetX(loom3, 11.72553f);
			SetY(loom3, 2.897717f);
			SetZ(loom3, 7.154572f);
			SetX(loom4, -15.0503f);
			SetY(loom4, 2.897717f);
			SetZ(loom4, 19.71438f);
			SetX(loom5, -14.70579f);
			SetY(loom5, 2.897717f);
			SetZ(loom5, 21.78941f);
			SetX(barrel1, -7.870503f);
			SetY(barrel1, 0.2494794f);
			SetZ(barrel1, 16.56613f);
			SetX(barrel2, 4.060616f);
			SetY(barrel2, 0.3864243f);
			SetZ(barrel2, 14.75505f);
		}
		else if(screenSizeWidth == 1024){
			SetX(loom1, -16.92986f);
			SetY(loom1, 2.897717f);
			SetZ(loom1, 16.09083f);
			SetX(loom2, 11.28164f);
			SetY(loom2, 2.897717f);
			SetZ(loom2, 12.64178f);
			SetX(loom3, 11.72553f);
			SetY(loom3, 2.897717f);
			SetZ(loom3, 7.154572f);
			SetX(loom4, -15.0503f);
			SetY(loom4, 2.897717f);
			SetZ(loom4, 19.71438f);
			SetX(loom5, -14.70579f);
			SetY(loom5, 2.897717f);
			SetZ(loom5, 21.78941f);
			SetX(barrel1, -7.667581f);
			SetY(barrel1, 0.2494794f);
			SetZ(barrel1, 16.56613f);
			SetX(barrel2, 4.060616f);
			SetY(barrel2, 0.3864243f);
			SetZ(barrel2, 14.75505f);
		}
	}

	/// <summary>
	/// Copies the world position, changes x, and assigns it back; transform.position yields a
	/// Vector3 copy, so setting x on that copy alone would not move the object.
	/// </summary>
	private static void SetX(GameObject target, float value) {
		Vector3 position = target.transform.position;
		position.x = value;
		target.transform.position = position;
	}

	private static void SetY(GameObject target, float value) {
		Vector3 position = target.transform.position;
		position.y = value;
		target.transform.position = position;
	}

	private static void SetZ(GameObject target, float value) {
		Vector3 position = target.transform.position;
		position.z = value;
		target.transform.position = position;
	}
	
	public virtual void Main() {
	}
}
