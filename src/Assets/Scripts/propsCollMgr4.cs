/*
 * Places four scene objects at fixed world positions when the component starts, keyed on the exact
 * value of Screen.width. Widths 800, 854 and 1024 each have a table, and any other width leaves
 * the objects untouched. Coordinates are written one axis at a time through SetX, SetY and SetZ.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr4 : MonoBehaviour {
	
	public GameObject loom1;
	public GameObject loom2;
	public GameObject loom3;
	public GameObject barrel1;
	public int screenSizeWidth;

	public virtual void Start() {
		screenSizeWidth = Screen.width;

		if(screenSizeWidth == 800){
			SetX(loom1, -14.36189f);
			SetY(loom1, 0.1286283f);
			SetZ(loom1, 19.30037f);
			SetX(loom2, -0.2551738f);
			SetY(loom2, 0.1286278f);
			SetZ(loom2, 14.05676f);
			SetX(loom3, 11.32446f);
			SetY(loom3, 0.1286283f);
			SetZ(loom3, 13.36069f);
			SetX(barrel1, 3.61569f);
			SetY(barrel1, -0.09504104f);
			SetZ(barrel1, 7.903139f);
		}
		else if(screenSizeWidth == 854){
			SetX(loom1, -14.96284f);
			SetY(loom1, 0.1286283f);
			SetZ(loom1, 18.58011f);
			SetX(loom2, -0.2551738f);
			SetY(loom2, 0.1286278f);
			SetZ(loom2, 14.05676f);
			SetX(loom3, 11.32446f);
			SetY(loom3, 0.1286283f);
			SetZ(loom3, 13.36069f);
			SetX(barrel1, 3.61569f);
			SetY(barrel1, -0.09504104f);
			SetZ(barrel1, 7.903139f);
		}
		else if(screenSizeWidth == 1024){
			SetX(loom1, -14.36189f);
			SetY(loom1, 0.1286283f);
			SetZ(loom1, 19.30037f);
			SetX(loom2, -0.2551738f);
			SetY(loom2, 0.1286278f);
			SetZ(loom2, 14.05676f);
			SetX(loom3, 11.32446f);
			SetY(loom3, 0.1286283f);
			SetZ(loom3, 13.36069f);
			SetX(barrel1, 3.61569f);
			SetY(barrel1, -0.09504104f);
			SetZ(barrel1, 7.903139f);
		}
	}

	/// <summary>
	/// Reads the position, sets x and writes it back, since editing the struct returned by
	/// transform.position would not move the object.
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
