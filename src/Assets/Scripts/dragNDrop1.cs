/*
 * Lets a touch select and drag a scene object. When the first touch begins, a ray from the main
 * camera through the touch point selects whatever it hits within 100 units, or clears the
 * selection. While that touch moves, the selected object shifts in world x and y by the finger's
 * screen delta divided by 5.5. The selection persists after the touch ends until the next touch
 * begins.
 */
using System;
using UnityEngine;

[Serializable]
public class dragNDrop1 : MonoBehaviour 
{
	public float speed = 0.0000001f;
	public GameObject focusObj;
	
	public virtual void Start () 
	{
	
	}

	public virtual void Update () 
	{
	    if(Input.touchCount > 0)
		{
		    if(Input.GetTouch(0).phase == TouchPhase.Began)
			{
			    // Clears first, so a touch on empty space drops the previous selection.
			    focusObj = null;
				var ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				var hit = new RaycastHit();	
				if(Physics.Raycast(ray, out hit, 100))
				{
			        focusObj = hit.transform.gameObject;
				}
			}
		}
		
		// Both conditions are needed: GetTouch(0) throws when there are no touches, and focusObj
		// may be null.
		if(focusObj && Input.touchCount > 0)
		if(Input.GetTouch(0).phase == TouchPhase.Moved)
            focusObj.transform.position +=new Vector3(Input.GetTouch(0).deltaPosition.x / 5.5f, Input.GetTouch(0).deltaPosition.y / 5.5f,0f);
	}
}
