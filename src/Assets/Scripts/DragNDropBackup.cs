/*
 * Drags a ball with the first touch like the plain version, but the explosion spawns at bombZone,
 * which is kept under the ball's x and z.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class DragNDropBackup : MonoBehaviour
{
	public GameObject ball;

	private Vector3 touchDownPosition;

	private Vector3 touchPosition;

	private bool down;

	public Transform explosion;

	public Transform bombZone;
	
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
			UnityEngine.Object.Instantiate(explosion, bombZone.position, bombZone.rotation);
		}
		if (Input.GetTouch(0).phase == TouchPhase.Began)
		{
			touchDownPosition = new Vector3(touchPosition.x, touchPosition.y, touchPosition.z);
			if (Vector3.Distance(touchPosition, ball.transform.position) < 3f)
			{
				down = true;
			}
		}
		if (down && Vector3.Distance(touchDownPosition, touchPosition) < 50.5f)
		{
			ball.transform.position = touchPosition;
		}
		// Runs only on frames with a touch, since the early return above skips it; with no touch,
		// bombZone keeps its last spot.
		bombZone.position = new Vector3(ball.transform.position.x, 5.642483f, ball.transform.position.z);
	}
	
	public virtual void Main()
	{
	}
}
