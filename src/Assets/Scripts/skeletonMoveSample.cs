/*
 * Each frame moves the object backward along its local z axis at moveSpeed units per second and
 * plays its run animation.
 */
using UnityEngine;

[System.Serializable]
public class skeletonMoveSample : MonoBehaviour {
	
	public	int moveSpeed = 2;
	private	Transform player;
	public	bool reachPlayer;
	public	bool killed;
	public	int shotTimes;
	public bool moveDown;
	public bool moveFollow = false;
	
	public virtual void Update ()
	{
		// Scaling by Time.deltaTime keeps the speed per second independent of frame rate. With
		// moveSpeed 2 and a 0.02 s frame, the step is 0.04 units.
		this.transform.Translate(0, 0, -Time.deltaTime * moveSpeed);
		this.animation.Play("run");
		
	}

	public virtual void Main ()
	{
	}
}
