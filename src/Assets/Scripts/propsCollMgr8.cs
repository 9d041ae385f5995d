/*
 * Start and Update are empty, so attaching this changes nothing.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr8 : MonoBehaviour {

	public virtual void Start ()
	{
		
	}

	public virtual void Update ()
	{
		
	}

	public virtual void Main ()
	{
	}
}
