/*
 * Each frame moves the object backward along local z at one unit per second and plays walk.
 */
using UnityEngine;

[System.Serializable]
public class scorpionScript : MonoBehaviour {
	
	public	float moveSpeed = 2f;
	
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		this.transform.Translate(0, 0, -Time.deltaTime);
		this.animation.Play("walk");
	}
	
	public virtual void Main ()
	{
	}
}
