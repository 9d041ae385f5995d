/*
 * Holds an inspector-set spiderDamage value; both lifecycle methods are empty.
 */
using UnityEngine;

[System.Serializable]
public class thunderScript : MonoBehaviour {
	
	public float spiderDamage;
	
	public void Start () 
	{
	}
	
	public void Update () 
	{
	}
} // class thunderScript
