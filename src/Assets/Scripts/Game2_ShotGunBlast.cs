/*
 * Spawns a stationary blast volume that registers hits only briefly. Start begins two timers.
 * After 0.5 seconds DestroyCollider disables the collider, so later contacts no longer trigger.
 * After 3.1 seconds Destroy removes the object, which can leave the visual on screen longer than
 * the hit window. Unlike the projectiles, most enemy tags do not destroy the blast, so one blast
 * can spawn spiderDamage on several targets.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class Game2_ShotGunBlast : MonoBehaviour 
{
	public float moveSpeed = 30f; 
	public int damage = 40;
	public float destroyTime = 3.1f;
	public float destroyTimeCollider = 0.5f;
	public Transform spiderDamage;


	public virtual void Start()
	{
		// Update never moves the blast, so this speed has no effect on its position.
		moveSpeed = 10f;
		destroyTime = 3.1f;
		StartCoroutine(Destroy(destroyTime));
		
		destroyTimeCollider = 0.5f;
		// Hit window: OnTriggerEnter can fire only during these first 0.5 seconds.
		StartCoroutine(DestroyCollider(destroyTimeCollider));
	}

	public virtual void Update () 
	{
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z);
	}
	
	public virtual void OnTriggerEnter(Collider other) 
	{
	    if (other.gameObject.tag == "PseudoSpider") 
		{	
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
		}
		
		// Only this tag consumes the blast; destruction is deferred to the end of the frame, so
		// the effect below still spawns.
		if (other.gameObject.tag == "PseudoSpiderRageTurbo") 
		{	
		    Destroy(this.gameObject);
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "Warrier3DsMax") 
		{	
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "Warrier3DsMaxNoWeaponIron") 
		{	
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "demon3dsMaxMini") 
		{	
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "kingball") 
		{	
			
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "demon3dsMax") 
		{	
		}
    }
	
	public virtual IEnumerator Destroy(float _time)
	{
		yield return new WaitForSeconds(_time);
		Destroy(this.gameObject);	
	}
	
	/// <summary>
	/// transform.collider needs a collider component on this object, or enabling it throws.
	/// </summary>
	public virtual IEnumerator DestroyCollider(float _timeCollider)
	{
		yield return new WaitForSeconds(_timeCollider);
		transform.collider.enabled = false;	
	}
	
}
