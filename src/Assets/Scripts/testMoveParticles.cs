/*
 * Loops a falling object: it moves 5.5 units per second along local -z and resets y to a fixed
 * height once below a fixed floor.
 */
using UnityEngine;

[System.Serializable]
public class testMoveParticles : MonoBehaviour {
	
	public void Start () 
	{
	}
	
	public void Update () 
	{
		transform.Translate(Vector3.forward * Time.deltaTime * -5.5f);
		
			if (transform.position.y < -0.09204102f)
			{
				Vector3 position = transform.position;
				position.y = 9.782311f;
				transform.position = position;
			}

	}
} // class testMoveParticles
