/*
 * Slides the object one unit per second along world -z and restarts its Walk animation call every
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class toadScript : MonoBehaviour {
	
	public int moveSpeed = 2;
	
	public void Start () 
	{
		
	}
	
	public void Update () 
	{
		transform.Translate( 0, 0, -Time.deltaTime, Space.World );
		animation.Play("Walk");
	}
} // class toadScript
