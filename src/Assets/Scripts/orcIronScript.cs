/*
 * Runs one orc enemy. Each frame it turns toward whichever waypoints trigger volumes have flagged,
 * then walks forward, or attacks the player on a timer once it reaches the player barrier.
 * Projectile triggers, and thunder and fireball areas whose collider enabled state is polled each
 * frame, all send damage through warriorIronHit. That method lowers HP and shrinks the health bar
 * fraction. At zero HP it pays cash once, disables the orc's collider, sets orcKilled and starts
 * the Destroy coroutine; after that Update only scrolls the floating reward label that OnGUI draws
 * at screenPosition.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class orcIronScript : MonoBehaviour {
/// <summary>
/// Start reads this from the "sound" preference; any nonzero value lets the damage and death clips
/// play.
/// </summary>
public	int soundStatus;
// move
public	float moveSpeed = 0.5f;
public	float animationWalkSpeed = 0.5f ;
/// <summary>
/// Direction-change triggers set these flags to 1 and nothing here resets them, so each set flag
/// re-aims the orc every frame. Update calls the turns in the order C, C3, B, B3, A, A2, A3,
/// Player, and each replaces the whole rotation, so the last set flag in that order decides the
/// heading.
/// </summary>
public	int changeToPlayerPosition = 0;
public	int changeToPositionA = 0;
public	int changeToPositionA2 = 0;
public	int changeToPositionA3 = 0;
public	int changeToPositionB = 0;
public	int changeToPositionB3 = 0;
public	int changeToPositionC = 0;
public	int changeToPositionC3 = 0;
/// <summary>
/// While this is 1 the orc stops moving and plays Attack; touching playerBarrier sets it, and after
/// that the tornado state switches it off and on.
/// </summary>
public	int attackPlayer = 0;
/// <summary>
/// Stays 1 for 0.3 s after a projectile hit, slowing the walk to moveAttackByBulletSpeed and
/// playing Demage.
/// </summary>
public	int damageByBullet = 0;
public	float moveAttackByBulletSpeed = 0.5f ;
public	float animationAttackSpeed = 0.35f;

public	int count=0;
/// <summary>
/// One interval in seconds shared by the player attack, thunder and fireball timers; each timer
/// adds deltaTime and fires only once it exceeds this value, then resets to 0.
/// </summary>
public	float attackSpeed = 0.3f;
public	float damage;
public	int increaseCash;
// other
public	float destroyTime = 1;
Transform player;
Transform host;
public	AudioClip audioDamage;
public	AudioClip audioDie;
float tmpAttackSpeed;



public Transform orcDeath;
public	int orcKilled=0;





// 生命槽
public float barDisplay;//当前破败比例
/// <summary>
/// Bar size in GUI pixels; Start sets it to 39.5 by 15.5.
/// </summary>
public Vector2 size;    //血槽的大小
public Texture2D progressBarEmpty;//实血槽
public Texture2D progressBarFull; //虚血槽
/// <summary>
/// GUI-space position; Update flips y because WorldToScreenPoint measures from the bottom of the
/// screen and GUI from the top.
/// </summary>
public Vector3 screenPosition;

/// <summary>
/// The bar is drawn while any of these three flags is 1.
/// </summary>
public	int displayHealthBar=0;
public	int displayThunderHealthBar =0;
public	int displayFireBallHealthBar =0;

Transform locationA;
Transform locationA2;
Transform locationA3;
Transform locationB;
Transform locationB3;
Transform locationC;
Transform locationC3;
Transform speedMgr;


float tmpAttackSpeedThunder;
float tmpAttackSpeedFireBall;

// hp
public	float warriorIronHP = 100;



public	int thunderDamage=0;
/// <summary>
/// The enabled state of this object's collider is the on/off switch for thunder damage.
/// </summary>
Transform thunderLocation; //判定是否，被雷打
public	int tornadoDamage=0;
Transform tornadoLocation;

// 显示伤害数值
public	float Point;
/// <summary>
/// After death GetHitEffect drives the label fade and targY its upward drift.
/// </summary>
float GetHitEffect;
float targY;
public	GUISkin PointSkin;//Style
public	GUISkin PointSkinShadow;//Style
	
	
	
	
// 计算武器数值
public	float rifleDamage;
public	float shotGunDamage;
public	float laserDamage;
public	float rocketDamage;
	
	
	
	
	
// 到达障碍物
public	int reachPlayerBarrier=0;
	
	
// 天降火球
public	int fireBallDamage;
Transform fireBallLocation;

/* ========  enemyScript  =============================== */

void  Start (){
		
		
	soundStatus = PlayerPrefs.GetInt("sound");
	
	
	// Damage per hit for each weapon comes from preferences; a missing key gives 0.
	rifleDamage = PlayerPrefs.GetFloat("rifleWeaponDamageOrcIron");
	shotGunDamage = PlayerPrefs.GetFloat("shotGunWeaponDamageOrcIron");
	laserDamage = PlayerPrefs.GetFloat("laserWeaponDamageOrcIron");
	rocketDamage = PlayerPrefs.GetFloat("rocketWeaponDamageOrcIron");
		
		
	Point = 250;
		
	thunderDamage = 0;
	tornadoDamage = 0;
		
	// HP starts at 100 to match the /100 in warriorIronHit, so barDisplay runs from 1 down to 0.
	warriorIronHP = 100;
		
	// GameObject.Find returns null for a missing or inactive object, and .transform on null
	// throws, so every named object must exist when Start runs.
	thunderLocation = GameObject.Find("ThunderLocation").transform;
	tornadoLocation = GameObject.Find("TornadoLocation").transform;
		
	fireBallLocation = GameObject.Find("skyFireBallLocation").transform;
		
	size = new Vector2(39.5f, 15.5f);
	displayHealthBar = 0;
	displayThunderHealthBar = 0;
	displayFireBallHealthBar = 0;
		
	barDisplay = 1;
		
	speedMgr = GameObject.Find("SpeedManager").transform;
		
	player = GameObject.Find("Player").transform;
	host = GameObject.Find("Host").transform;
		
	locationA = GameObject.Find("LocationA").transform;
	locationA2 = GameObject.Find("LocationA2").transform;
	locationA3 = GameObject.Find("LocationA3").transform;
	locationB = GameObject.Find("LocationB").transform;
	locationB3 = GameObject.Find("LocationB3").transform;
	locationC = GameObject.Find("LocationC").transform;
	locationC3 = GameObject.Find("LocationC3").transform;		
		
	destroyTime = 2;
	attackSpeed = 0.3f;
		
	damage = PlayerPrefs.GetFloat("playerDamageByOrcIron");
	increaseCash = 250;
		
	damageByBullet = 0;
		
	moveSpeed = speedMgr.GetComponent<speedManagerScript>().warriorSpeed;
	moveAttackByBulletSpeed = 0.1f;
		
	animationWalkSpeed = 1.5f;
	animationAttackSpeed = 0.75f ;
		
}


 void Update (){
	 
// Recomputed every frame so the bar and label follow the orc.
screenPosition = Camera.main.WorldToScreenPoint(transform.position);
screenPosition.y = Screen.height - screenPosition.y;
if( changeToPositionC == 1){
	MoveUpdateToC();
}

if( changeToPositionC3 == 1){
	MoveUpdateToC3();
}

if( changeToPositionB == 1){
	MoveUpdateToB();
}

if( changeToPositionB3 == 1){
	MoveUpdateToB3();
}

if( changeToPositionA == 1){
	MoveUpdateToA();
}

if( changeToPositionA2 == 1){
	MoveUpdateToA2();
}

if( changeToPositionA3 == 1){
	MoveUpdateToA3();
}

if( changeToPlayerPosition == 1){
	MoveUpdateToPlayer();
}
	
	
	
	/*------    天雷  火球   --------------------------------------------------------------*/
if( fireBallLocation.collider.enabled == false){
	fireBallDamage = 0;
	displayFireBallHealthBar = 0;
}else if(fireBallLocation.collider.enabled == true){
	fireBallDamage = 1;
	displayFireBallHealthBar = 1;
}
		
	
	
if( thunderLocation.collider.enabled == false){
	thunderDamage = 0;
	displayThunderHealthBar = 0;
}else if(thunderLocation.collider.enabled == true){
	thunderDamage = 1;
	displayThunderHealthBar = 1;
}

	/*------   龙卷风   --------------------------------------------------------------*/
if( tornadoLocation.collider.enabled == false){
	tornadoDamage = 0;
	// Only after the orc has reached the barrier: an active tornado pauses the attack and an
	// inactive one resumes it.
	if( reachPlayerBarrier == 1){
		attackPlayer = 1;
	}
}else if(tornadoLocation.collider.enabled == true){
	tornadoDamage = 1;
	if( reachPlayerBarrier == 1){
		attackPlayer = 0;
	}
}
    
	/*------  天雷      --------------------------------------------------------------*/
if( thunderDamage == 1 && orcKilled == 0){

    // At 60 fps the timer exceeds 0.3 on the 20th frame, since 19 × 0.0167 ≈ 0.317, so a thunder
    // hit lands about every 0.33 s.
    if(tmpAttackSpeedThunder > attackSpeed){
        tmpAttackSpeedThunder = 0;
        warriorIronHit( PlayerPrefs.GetFloat("thunderHitOrcIron"));
    }else{
            tmpAttackSpeedThunder += 1 * Time.deltaTime;
    }
	
}
	
	
	
  /*------  火球      --------------------------------------------------------------*/
  if( fireBallDamage == 1 && orcKilled == 0){

    if(tmpAttackSpeedFireBall > attackSpeed){
        tmpAttackSpeedFireBall = 0;
        warriorIronHit( PlayerPrefs.GetFloat("skyFireBallHitOrcIron"));
    }else{
            tmpAttackSpeedFireBall += 1 * Time.deltaTime;
    }
	
    }
	
	
	
	/*------  主程式      --------------------------------------------------------------*/
	if( tornadoDamage == 1){
		// Moving by zero holds the orc still, and no animation is chosen, so the current one keeps
		// playing.
		transform.Translate(Vector3.forward * Time.deltaTime * 0);
	}else if(tornadoDamage == 0){
		
		
		if( orcKilled == 0){
		
			if( attackPlayer == 0 ){
				if(damageByBullet == 0){
					// Translate works in local space, so the orc walks along the forward the
					// MoveUpdate methods set.
					transform.Translate(Vector3.forward * Time.deltaTime * moveSpeed);
					animation["Run"].speed = animationWalkSpeed;
					animation.Play("Run");
				}else if(damageByBullet == 1){
					transform.Translate(Vector3.forward * Time.deltaTime * moveAttackByBulletSpeed);
					animation["Demage"].speed = 0.5f;
					animation.Play("Demage");
				}
			}else if( attackPlayer == 1 ){
				animation["Attack"].speed = animationAttackSpeed;
				animation.Play("Attack");
				
				if(tmpAttackSpeed > attackSpeed){
					tmpAttackSpeed = 0;
					// Deals damage to the player, then waits another full interval.
					player.GetComponent<Game2_Player>().Hit(damage);
				}else{
					tmpAttackSpeed += 1 * Time.deltaTime;
				}
				
			}
			
		}else if(orcKilled ==1 ){
			// After death only the label offset changes, at 50 px per second; the body stays until
			// Destroy removes it.
			targY -= Time.deltaTime * 50;
		}
		
		
	}
}


	/*------  碰撞偵測      --------------------------------------------------------------*/

void OnTriggerEnter( Collider other ){
    
	if(other.gameObject.tag == "playerBarrier"){
		attackPlayer = 1;
		reachPlayerBarrier = 1;
	}
	
  // Each projectile tag applies its own weapon damage. A new hit-reaction window starts only if
  // none is running, so hits inside the 0.3 s do not extend it.
  if(other.gameObject.tag == "bullet"){
    warriorIronHit(rifleDamage);
	if( damageByBullet == 0){
		damageByBullet = 1;
		displayHealthBar =1;
		StartCoroutine( changeDamageByBulletTime(0.3f));
	}
	// The damage clip plays only while the orc is alive and sound is on.
	if( orcKilled == 0 && soundStatus != 0){ 
		audio.clip = audioDamage;
		audio.Play();
	}
	
	}
	
  if(other.gameObject.tag == "innerbulletRocketLauncher"){
    warriorIronHit(rocketDamage);
	if( damageByBullet == 0){
		damageByBullet = 1;
		displayHealthBar =1;
		StartCoroutine( changeDamageByBulletTime(0.3f));
	}
	if( orcKilled == 0 && soundStatus != 0){ 
		audio.clip = audioDamage;
		audio.Play();
	}
  }
  if(other.gameObject.tag == "bulletLaser"){
    warriorIronHit(laserDamage);
	if( damageByBullet == 0){
		damageByBullet = 1;
		displayHealthBar =1;
		StartCoroutine( changeDamageByBulletTime(0.3f));
	}
	if( orcKilled == 0 && soundStatus != 0){ 
		audio.clip = audioDamage;
		audio.Play();
	}
  }
	
	
	
  if(other.gameObject.tag == "shotLocation"){
	warriorIronHit(shotGunDamage);
	if( damageByBullet == 0){
		damageByBullet = 1;
		displayHealthBar =1;
		StartCoroutine( changeDamageByBulletTime(0.3f));
	}
	if( orcKilled == 0 && soundStatus != 0){ 
		audio.clip = audioDamage;
		audio.Play();
	}
  }
	/*------  改变方向      --------------------------------------------------------------*/
  if(other.gameObject.tag == "changeDirectionToPlayer"){
		changeToPlayerPosition  = 1;
  }
  if(other.gameObject.tag == "changeDirectionToA"){
		changeToPositionA = 1;
  }
  if(other.gameObject.tag == "changeDirectionToA2"){
		changeToPositionA2 = 1;
  }
  if(other.gameObject.tag == "changeDirectionToA3"){
		changeToPositionA3 = 1;
  }
  if(other.gameObject.tag == "changeDirectionToB"){
		changeToPositionB = 1;
  }
  if(other.gameObject.tag == "changeDirectionToB3"){
		changeToPositionB3 = 1;
  }
  if(other.gameObject.tag == "changeDirectionToC"){
		changeToPositionC = 1;
  }
  if(other.gameObject.tag == "changeDirectionToC3"){
		changeToPositionC3 = 1;
  }
  if(other.gameObject.tag == "playerBarrier"){
		attackPlayer = 1;
		
  }
}









/// <summary>
/// Ends the hit reaction: movement returns to normal and the bullet bar is hidden.
/// </summary>
IEnumerator  changeDamageByBulletTime ( float _time  ){
	yield return new WaitForSeconds(_time);
	damageByBullet = 0;
	displayHealthBar = 0;
}





/// <summary>
/// This coroutine has the same name as Object.Destroy; the call below passes a GameObject, so it
/// resolves to the inherited Object.Destroy.
/// </summary>
IEnumerator Destroy (float _time ){
	

    /*------  狼人死亡      --------------------------------------------------------------*/
	if( orcKilled == 1){
		// Plays the death animation and spawns the death effect where the orc stands.
		animation.Play("Die01");
		Instantiate(orcDeath, transform.position, transform.rotation );
	}
	
	
	
	yield return new WaitForSeconds(_time);
	Destroy(gameObject);
}


/*---------  轉身至 玩家  --------------------------------------------------------------*/
public void MoveUpdateToPlayer (){
	
	  // The direction keeps its vertical part, so a height difference tilts the orc as well as
	  // turning it.
	  var relative= host.position - transform.position;
	  transform.rotation = Quaternion.LookRotation(relative);
}
/*------------  轉身至 A  --------------------------------------------------------------*/
public void MoveUpdateToA (){
	
	  var relative= locationA.position - transform.position; 
	  transform.rotation = Quaternion.LookRotation(relative);
}
/*------------  轉身至 A2  --------------------------------------------------------------*/
public void MoveUpdateToA2 (){
	
	  var relative= locationA2.position - transform.position; 
	  transform.rotation = Quaternion.LookRotation(relative);
}
/*------------  轉身至 A3  --------------------------------------------------------------*/
public void MoveUpdateToA3 (){
	
	  var relative= locationA3.position - transform.position; 
	  transform.rotation = Quaternion.LookRotation(relative);
}
/*------------  轉身至 B  --------------------------------------------------------------*/
public void MoveUpdateToB (){
	
	  var relative= locationB.position - transform.position; 
	  transform.rotation = Quaternion.LookRotation(relative);
}
/*------------  轉身至 B3  --------------------------------------------------------------*/
public void MoveUpdateToB3 (){
	
	  var relative= locationB3.position - transform.position; 
	  transform.rotation = Quaternion.LookRotation(relative);
}
/*------------  轉身至 C  --------------------------------------------------------------*/
public void MoveUpdateToC (){
	
	  var relative= locationC.position - transform.position; 
	  transform.rotation = Quaternion.LookRotation(relative);
}
/*------------  轉身至 C3  --------------------------------------------------------------*/
public void MoveUpdateToC3 (){
	
	  var relative= locationC3.position - transform.position; 
	  transform.rotation = Quaternion.LookRotation(relative);
}



/*---------  運算生命值    --------------------------------------------------------------*/
void warriorIronHit( float  damage ){
	
    // Example: at 100 HP a 25 damage hit leaves 75 HP and barDisplay 0.75. Neither value is
    // clamped.
    warriorIronHP -= damage;
	barDisplay += damage / -100;
    // The orcKilled check keeps the death sound, cash and destroy from repeating when later hits
    // push HP lower.
    if( warriorIronHP <= 0 && orcKilled == 0 ){
		
		if(soundStatus != 0){ 
		audio.clip = audioDie;
		audio.Play();
		}
		
        player.GetComponent<Game2_Player>().AddCash(increaseCash);
        // With its collider disabled the orc gets no more trigger hits; thunder and fireball are
        // stopped by the orcKilled checks in Update.
        transform.collider.enabled = false;
		
		orcKilled = 1;

		
        StartCoroutine(Destroy( destroyTime ));
    }
	
}

/************** OnGUI **************/
	
	// 生命槽
void OnGUI (){
	
	if( displayHealthBar == 1 || displayThunderHealthBar ==1 || displayFireBallHealthBar ==1){
  //建立一个新的矩形     这个 组合体 1、建立一个区块（没有type,就是纯粹起始就是temp的意思）2、设置外边条件（滑轨的上左下右）   
	GUI.BeginGroup(new Rect(screenPosition.x - 30, screenPosition.y - 50, size.x, size.y));
	
	
   //设置一个g取初始值为0，大小为size.x*size.y的一个矩形，把获取的progressBarEmpty赋给他
   GUI.Box(new Rect(0, 0, size.x, size.y), progressBarEmpty);

   //建立一个新的矩形
   GUI.BeginGroup(new Rect(0, 0, size.x * barDisplay, size.y));

   //渲染mvalue,放入纹理ProgressBarFull,（应为当前血量mValue除以最大血量maxValue的值要是小于1的值乘以滚动条的长度）放入绘制。
   GUI.Box(new Rect(0, 0, size.x, size.y), progressBarFull);

   //结束矩形的绘制
   GUI.EndGroup();

   //结束矩形的绘制
   GUI.EndGroup();
	}
	
	/*------   數值  -----------------------------------------------------------------------------*/
		//當   被打死
  if( orcKilled == 1){
  // OnGUI runs once per GUI event, so this grows per event rather than per frame.
  GetHitEffect += Time.deltaTime*30;
  
  // Alpha stays at 1 until GetHitEffect reaches 50, then falls to 0 at 57.
  GUI.color = new Color(1,1,1, 1- (GetHitEffect-50)/7);
  GUI.skin = PointSkinShadow;
  // The shadow copy is drawn 2 px left of the main label.
  GUI.Label ( new Rect(screenPosition.x +8,screenPosition.y -40 + targY,80,70),"+$" + Point);
  GUI.skin = PointSkin;
  GUI.Label ( new Rect(screenPosition.x +10,screenPosition.y -40 + targY,120,120),"+$" + Point);
  }
  }
}
