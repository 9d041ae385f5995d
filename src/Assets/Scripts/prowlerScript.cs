/*
 * Each frame moves the object backward along its local z axis at 0.5 units per second and plays
 * its Prowl animation.
 */
using UnityEngine;

[System.Serializable]
public class prowlerScript : MonoBehaviour {

	public	float moveSpeed = 0.05f;
	
	public virtual void Start ()
	{
	}

	public virtual void Update ()
	{
		this.transform.Translate(- Vector3.forward * Time.deltaTime * 0.5f);
		this.animation.Play("Prowl");
	}
	
	public virtual void Main ()
	{
	}
}
