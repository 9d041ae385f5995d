/*
 * Moves a projectile along its local negative z axis every frame and removes it after a timed
 * lifetime or on the first trigger hit with a tagged target. On a hit, OnTriggerEnter picks
 * spawned effects by the other collider's tag. Most enemy tags spawn both the spiderDamage and
 * spiderShotDamage prefabs at the target. "demon3dsMax" and "kingball" spawn only
 * spiderShotDamage. "TheLoom" spawns TheLoomDamage at the bullet's own position instead. Start
 * launches the lifetime coroutine, which runs in parallel with these hit paths.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class Game2_Bullet : MonoBehaviour 
{
	public float moveSpeed = 30f;
	public int damage = 40;
	public float destroyTime = 1f;
	public Transform spiderDamage;
	public Transform spiderShotDamage;
	public Transform barrelDamage;
	public Transform TheLoomDamage;

	/// <summary>
	/// Overwrites the inspector values, so every bullet flies at 30 units per second and lives 3
	/// seconds, whatever the prefab says.
	/// </summary>
	public virtual void Start()
	{
		moveSpeed = 30f;
		destroyTime = 3.0f;
		// Without this timer a bullet that hits nothing would keep flying forever.
		StartCoroutine(Destroy(destroyTime));
	}

	public virtual void Update () 
	{
		// Scaling by Time.deltaTime keeps speed frame-rate independent: at 60 fps each frame moves
		// 30 / 60 = 0.5 units.
		transform.Translate(0f, 0f, -moveSpeed * Time.deltaTime);
			
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z);
	}
	
	/// <summary>
	/// A collider carries one tag, so at most one of these independent if blocks runs per call.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other) 
	{
	    if (other.gameObject.tag == "PseudoSpider") 
		{	
			// Unity defers Destroy to the end of the frame, so the Instantiate calls below still
			// run and can still read other.transform.
			Destroy(this.gameObject);
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
			Instantiate(spiderShotDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "PseudoSpiderRageTurbo") 
		{	
			Destroy(this.gameObject);
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
			Instantiate(spiderShotDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "Warrier3DsMax") 
		{	
			Destroy(this.gameObject);
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
			Instantiate(spiderShotDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "Warrier3DsMaxNoWeaponIron") 
		{	
			Destroy(this.gameObject);
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
			Instantiate(spiderShotDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "demon3dsMaxMini") 
		{	
			Destroy(this.gameObject);
			Instantiate(spiderDamage, other.transform.position, other.transform.rotation);
			Instantiate(spiderShotDamage, other.transform.position, other.transform.rotation);
		}
		
		// Against this tag only one effect is spawned, not the two used for the smaller enemies.
		if (other.gameObject.tag == "demon3dsMax") 
		{	
			Destroy(this.gameObject);
			Instantiate(spiderShotDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "kingball") 
		{	
			Destroy(this.gameObject);
			Instantiate(spiderShotDamage, other.transform.position, other.transform.rotation);
		}
		
		if (other.gameObject.tag == "TheLoom") 
		{	
		    Destroy(this.gameObject);
			
			// Moves the bullet to height 1.82 while keeping its x and z, so the TheLoomDamage
			// effect appears at that fixed height and not at the bullet's flight height.
			var theHeight = 1.82f; 
			var newPos = transform.position; 
			newPos.y = theHeight; 
			transform.position = newPos;
			
			Instantiate(TheLoomDamage, transform.position, transform.rotation);
		}
    }
	
	/// <summary>
	/// Shares the name of Object.Destroy, but the call inside takes a GameObject, so it resolves to
	/// Unity's method rather than recursing here.
	/// </summary>
	public virtual IEnumerator Destroy(float _time)
	{
		yield return new WaitForSeconds(_time);
		Destroy(this.gameObject);	
	}
	
}
