/*
 * Moves a rocket along its local negative z at 5 units per second with a 10-second lifetime. On a
 * hit with an enemy tag it sets stopMove to freeze movement. It hides its own renderer and the
 * innerFlame and smallFlame renderers, spawns spiderDamage for most tags, and schedules removal
 * 0.1 seconds later through DestroyRocketLauncher. The rocket object therefore stays in the scene
 * briefly after impact but is invisible and still. Game2_KingBall checks for rocket hits by its
 * own tag.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class Game2_Rocket : MonoBehaviour 
{
	public float moveSpeed = 5f;
	public int damage = 40;
	public float destroyTime = 1f;
	public GameObject innerFlame;
	public GameObject smallFlame;
	public Transform spiderDamage;
	public Transform TheLoomDamage;
	/// <summary>
	/// Acts as a flag: 1 freezes movement in Update, and any other value lets the rocket move.
	/// </summary>
	public int stopMove;

	public virtual void Start()
	{	
		stopMove = 0;
		// Replaces the inspector lifetime, so an unexploded rocket disappears after 10 seconds.
		destroyTime = 10f;
		moveSpeed = 5f;
		StartCoroutine(Destroy(destroyTime));
	}

	public virtual void Update () 
	{	
	    if(stopMove != 1)
		transform.Translate(0f, 0f, -moveSpeed * Time.deltaTime);
			
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z);
	}
	
	public virtual void OnTriggerEnter(Collider other) 
	{
	    if (other.gameObject.tag == "PseudoSpider") 
		{	
		    // Stopping first keeps the hidden rocket at the impact point during its final 0.1
		    // seconds.
		    stopMove = 1;
		    // Relies on the rocket and both flame objects having a renderer; otherwise renderer is
		    // null and enabling it throws.
		    transform.renderer.enabled = false;
            innerFlame.renderer.enabled = false;
		    smallFlame.renderer.enabled = false;
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
			StartCoroutine(DestroyRocketLauncher(0.1f));
		}
		
		if (other.gameObject.tag == "PseudoSpiderRageTurbo") 
		{	
			stopMove = 1;
		    transform.renderer.enabled = false;
            innerFlame.renderer.enabled = false;
		    smallFlame.renderer.enabled = false;
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);	
			StartCoroutine(DestroyRocketLauncher(0.1f));
		}
		
		if (other.gameObject.tag == "Warrier3DsMax") 
		{	
			stopMove = 1;
		    transform.renderer.enabled = false;
            innerFlame.renderer.enabled = false;
		    smallFlame.renderer.enabled = false;
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);	
			StartCoroutine(DestroyRocketLauncher(0.1f));
		}
		
		if (other.gameObject.tag == "Warrier3DsMaxNoWeaponIron") 
		{	
			stopMove = 1;
		    transform.renderer.enabled = false;
            innerFlame.renderer.enabled = false;
		    smallFlame.renderer.enabled = false;
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);	
			StartCoroutine(DestroyRocketLauncher(0.1f));
		}
		
		if (other.gameObject.tag == "demon3dsMaxMini") 
		{	
			stopMove = 1;
		    transform.renderer.enabled = false;
            innerFlame.renderer.enabled = false;
		    smallFlame.renderer.enabled = false;
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
			StartCoroutine(DestroyRocketLauncher(0.1f));	
		}
		
		// For these two tags the rocket disappears without spawning spiderDamage.
		if (other.gameObject.tag == "demon3dsMax") 
		{	
		    stopMove = 1;
			transform.renderer.enabled = false;
            innerFlame.renderer.enabled = false;
		    smallFlame.renderer.enabled = false;	
			StartCoroutine(DestroyRocketLauncher(0.1f));
		}
		
		if (other.gameObject.tag == "kingball") 
		{	
		    stopMove = 1;
			transform.renderer.enabled = false;
            innerFlame.renderer.enabled = false;
		    smallFlame.renderer.enabled = false;	
			StartCoroutine(DestroyRocketLauncher(0.1f));
		}
		
		// This branch neither stops nor hides the rocket, so it keeps moving and stays visible for
		// the 0.1 seconds before removal.
		if (other.gameObject.tag == "TheLoom") 
		{
		    // Moves the rocket to height 1.82, keeping x and z, so TheLoomDamage spawns there.
		    var theHeight = 1.82f; 
			var newPos = transform.position; 
			newPos.y = theHeight; 
			transform.position = newPos;
			
			Instantiate(TheLoomDamage, transform.position, transform.rotation);
					
			StartCoroutine(DestroyRocketLauncher(0.1f));
		}
    }
	
	public virtual IEnumerator Destroy(float _time)
	{
		yield return new WaitForSeconds(_time);
		Destroy(this.gameObject);	
	}

	/// <summary>
	/// Separate from the lifetime timer: both coroutines may be pending, and whichever finishes
	/// first destroys the object.
	/// </summary>
	public virtual IEnumerator DestroyRocketLauncher(float _time)
	{
		yield return new WaitForSeconds(_time);
		Destroy(this.gameObject);	
	}
	
}
