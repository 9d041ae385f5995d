/*
 * Start and Update are empty, so the component has no runtime effect.
 */
using UnityEngine;

[System.Serializable]
public class propsCollMgr9 : MonoBehaviour {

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
