/*
 * Lets the player cycle through owned guns by tapping on-screen left and right arrows. Start
 * counts the default gun plus each gun whose purchase PlayerPref equals 99, and Update passes
 * touches to the cycling method for that count. Each method raycasts every newly begun touch; on a
 * weaponLeft or weaponRight hit it plays the switch sound, sets cancelShootWM to 1 and moves
 * weaponChoice. weaponChoice indexes gunTexture, which is shown on gunDisplayTexture. Index 0 is
 * the always-held gun, and 1, 2 and 3 go with the shotgun, laser and rocket launcher flags, as
 * twoWeapons maps them.
 */
using UnityEngine;

[System.Serializable]
public class weaponManager : MonoBehaviour {
	
	public AudioClip chgWeapon;
	
	/// <summary>
	/// Only Start sets this back to 0; the cycling methods set it to 1 on every arrow tap.
	/// </summary>
	public int weaponChoice;
	public int cancelShootWM;
	/// <summary>
	/// 1 plus one per owned extra gun, so it ranges from 1 to 4 and picks the Update branch.
	/// </summary>
	public int totalWeaponsInHand;
	
	/// <summary>
	/// Indexed by weaponChoice, so every index from 0 up to 3 that can be reached needs an entry.
	/// </summary>
	public Texture[] gunTexture;
	
	public GameObject gunDisplayTexture;
	
	/// <summary>
	/// Raw PlayerPref values; only 99 counts as owned in Start.
	/// </summary>
	public int shotGunPurchased;
	public int laserGunPurchased;
	public int rockerLauncherPurchased;
	
	public int shotGunInHand = 0;
	public int laserGunInHand = 0;
	public int rockerLauncherInHand = 0;
	
	public int soundStatus;
	
	public void Start () 
	{
		soundStatus = PlayerPrefs.GetInt("sound");
		
		shotGunPurchased = PlayerPrefs.GetInt("shotGunPurchased");
		laserGunPurchased = PlayerPrefs.GetInt("laserGunPurchased");
		rockerLauncherPurchased = PlayerPrefs.GetInt("rocketLauncherPurchased");
		
		totalWeaponsInHand = 1;
		
		weaponChoice = 0;
		// Shows the default gun before the owned guns are counted.
		gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
		cancelShootWM = 0;
		
		if (shotGunPurchased == 99)
		{
			shotGunInHand = 1;
			totalWeaponsInHand += 1;
		}
		
		if (laserGunPurchased == 99)
		{
			laserGunInHand = 1;
			totalWeaponsInHand += 1;
		}
		
		if (rockerLauncherPurchased == 99)
		{
			rockerLauncherInHand = 1;
			totalWeaponsInHand += 1;
		}
		
	}
	
	public void Update () 
	{
		// A count outside 1 to 4 matches no branch, and touches are then ignored.
		if (totalWeaponsInHand == 4)
			fourWeapons();
			
		else if (totalWeaponsInHand == 3)
			threeWeapons();
			
		else if (totalWeaponsInHand == 2)
			twoWeapons();
			
		else if (totalWeaponsInHand == 1)
			oneWeapon();
	}
	
	/// <summary>
	/// Cycles among 0 and the two owned extra indices. For shotgun and rocket, left goes 0→3→1→0
	/// and right goes 0→1→3→0. For laser and rocket, left goes 0→3→2→0 and right goes 0→2→3→0.
	/// </summary>
	public void threeWeapons()
	{
		// Each began touch is handled on its own, so two arrow taps in one frame move the choice
		// twice.
		for (int i = 0; i < Input.touchCount; ++i)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began) 
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				RaycastHit ht = new RaycastHit();
				
				// Only colliders within 100 units of the camera count as arrow taps.
				if (Physics.Raycast(ray, out ht, 100))
				{
					
					
					if (ht.collider.gameObject.tag == "weaponLeft")
					{
						if(soundStatus != 0)
						{
							audio.clip = chgWeapon;
							audio.Play();
						}
						
						cancelShootWM = 1;
					
						// Left from 0 wraps to the higher of the two owned indices.
						if (weaponChoice == 0)
						{
							if(shotGunInHand == 1 && laserGunInHand == 1)
							{
								weaponChoice = 2;
							}else if(laserGunInHand == 1 && rockerLauncherInHand == 1)
							{ 
								weaponChoice = 3;
							}else if (shotGunInHand == 1 && rockerLauncherInHand == 1)
							{
								weaponChoice = 3;
							}
							
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
							
						}else if (weaponChoice != 0)
						{
							// For shotgun and laser, the final else steps 2→1→0; the other
							// branches skip the unowned index.
							if (laserGunInHand == 1 && rockerLauncherInHand == 1 && weaponChoice == 2)
							{
								weaponChoice = 0;
							}else
							
							if (weaponChoice == 3)
							{
								if(laserGunInHand == 1 && rockerLauncherInHand ==  1){
									weaponChoice = 2;
								}else if (shotGunInHand == 1 && rockerLauncherInHand == 1)
								{
									weaponChoice = 1;
								}
							}else
							
							{
								weaponChoice -= 1;
							}
							
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
						}
					}
					
					
					
					if (ht.collider.gameObject.tag == "weaponRight")
					{
						if(soundStatus != 0)
						{
							audio.clip = chgWeapon;
							audio.Play();
						}
						cancelShootWM = 1;
					
						// Right from 0 goes to the lower owned index, 2 when shotgun is not owned
						// and otherwise 1.
						if (weaponChoice == 0)
						{
							if(laserGunInHand == 1 && rockerLauncherInHand == 1)
							{
								weaponChoice = 2;
							}else
							{
								weaponChoice += 1;
							}

							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
						}else if (weaponChoice != 0)
						{
							if (weaponChoice == 1)
							{
								if (shotGunInHand == 1 && rockerLauncherInHand == 1)
								{
									weaponChoice = 3;
								}else
								{
									weaponChoice += 1;
								}							
							}else if (weaponChoice == 2)
							{
								 if (shotGunInHand == 1 && laserGunInHand == 1)
								{
									weaponChoice = 0;
								}else
								{
									weaponChoice += 1;
								}															
							}else if (weaponChoice == 3)
							{
								weaponChoice = 0;
							}
							
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// With one extra gun, either arrow toggles between 0 and that gun's index.
	/// </summary>
	public void twoWeapons()
	{
		for (int i = 0; i < Input.touchCount; ++i)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began) 
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				RaycastHit ht = new RaycastHit();
				
				if (Physics.Raycast(ray, out ht, 100))
					if (ht.collider.gameObject.tag == "weaponLeft" || ht.collider.gameObject.tag == "weaponRight")
					{
						
						if(soundStatus != 0)
						{
							audio.clip = chgWeapon;
							audio.Play();
						}
						
						cancelShootWM = 1;
					
						if (weaponChoice == 0)
						{
							if (shotGunInHand == 1)
							{
								weaponChoice = 1;
							}else if (laserGunInHand == 1)
							{
								weaponChoice = 2;
							}else if(rockerLauncherInHand == 1)
							{
								weaponChoice = 3;
							}
							
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
							
						}else if (weaponChoice != 0)
						{
							weaponChoice = 0;
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
						}
					}
			}
		}
	}
	
	/// <summary>
	/// All four guns are owned, so left and right step through 0 to 3 with wrap-around at both
	/// ends.
	/// </summary>
	public void fourWeapons()
	{
		for (int i = 0; i < Input.touchCount; ++i)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began) 
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				RaycastHit ht = new RaycastHit();
				
				if (Physics.Raycast(ray, out ht, 100))
				{
					if (ht.collider.gameObject.tag == "weaponLeft")
					{
						if(soundStatus != 0)
						{
							audio.clip = chgWeapon;
							audio.Play();
						}
						cancelShootWM = 1;
						
						if (weaponChoice == 0)
						{
							weaponChoice = 3;
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
						}else if (weaponChoice != 0)
						{
							weaponChoice -= 1;
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
						}
					}
					
					
					
					if (ht.collider.gameObject.tag == "weaponRight")
					{
						if(soundStatus != 0)
						{
							audio.clip = chgWeapon;
							audio.Play();
						}
						cancelShootWM = 1;
					
						if (weaponChoice == 3)
						{
							weaponChoice = 0;
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
						}else if (weaponChoice != 3)
						{
							weaponChoice += 1;
							gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Only the default gun is held; either arrow still plays the sound and sets cancelShootWM, but
	/// the choice stays 0.
	/// </summary>
	public void oneWeapon()
	{
		
		for (int i = 0; i < Input.touchCount; ++i)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began) 
			{
				Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				RaycastHit ht = new RaycastHit();
				
				if (Physics.Raycast(ray, out ht, 100))
				{
					
					
					if (ht.collider.gameObject.tag == "weaponLeft")
					{
						if(soundStatus != 0)
						{
							audio.clip = chgWeapon;
							audio.Play();
						}
						
						cancelShootWM = 1;
						
						weaponChoice = 0;
						gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
					}
					
					
					
					if (ht.collider.gameObject.tag == "weaponRight")
					{
						if(soundStatus != 0)
						{
							audio.clip = chgWeapon;
							audio.Play();
						}
						cancelShootWM = 1;
					
						weaponChoice = 0;
						gunDisplayTexture.renderer.material.mainTexture = gunTexture[weaponChoice];
					}
				}
			}
		}
	}
} // class weaponManager
