/*
 * Drags a ball with the first touch and spawns an explosion at the ball when that drag ends; down
 * carries the drag state from frame to frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class DragNDrop : MonoBehaviour
{
	public GameObject ball;

	private Vector3 touchDownPosition;

	private Vector3 touchPosition;

	private bool down;

	public Transform explosion;
	
	public virtual void Update()
	{
		if (Input.touchCount == 0)
		{
			return;
		}
		touchPosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 10f));
		if (Input.GetTouch(0).phase == TouchPhase.Ended && down)
		{
			down = false;
			UnityEngine.Object.Instantiate(explosion, ball.transform.position, ball.transform.rotation);
		}
		if (Input.GetTouch(0).phase == TouchPhase.Began)
		{
			touchDownPosition = new Vector3(touchPosition.x, touchPosition.y, touchPosition.z);
			// Only a touch that begins within 3 units of the ball starts a drag.
			if (Vector3.Distance(touchPosition, ball.transform.position) < 3f)
			{
				down = true;
			}
		}
		if (down && Vector3.Distance(touchDownPosition, touchPosition) < 50.5f)
		{
			// y is pinned so the dragged ball stays at one height.
			touchPosition.y = 1.169532f;
			ball.transform.position = touchPosition;
		}
	}
	
	public virtual void Main()
	{
	}
}
