/*
 * Holds enemy tuning fields and a private hit-point counter that the constructor sets to 100; no
 * code shown here reads or changes them.
 */
using System;
using UnityEngine;

[Serializable]
public class Game2_Enemy : MonoBehaviour 
{
	public float moveSpeed;
	public float attackSpeed;
	public int damage;
	private float tmpAttackSpeed;
	public GameObject hitFX;
	public GameObject dead;
	private Transform player;
	private int hp;
	
	public Game2_Enemy() 
	{
		hp = 100;
	}
}
