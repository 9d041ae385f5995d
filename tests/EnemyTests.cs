/*
 * Spawns enemy and projectile prefabs straight into Level 1 and inspects them through reflection
 * and prefs. It checks per-kind weapon damage, the skills' effects, the tornado's hold and a
 * single death payout. It also checks each projectile's flight, lifetime and hit effect.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// each enemy and projectile class, as the level's prefabs hold them
public class EnemyTests
{
	static readonly Quaternion towardBarrier = Quaternion.LookRotation(new Vector3(0f, 0f, -1f));

	static GameObject Spawn(string prefab, Vector3 at)
	{
		return (GameObject)Object.Instantiate(Build.Prefab(prefab), at, towardBarrier);
	}

	/// <summary>
	/// Assumes the enemy's first MonoBehaviour is its own script, and that its health is the first
	/// public field whose name ends in HP.
	/// </summary>
	static FieldInfo Health(GameObject enemy, out MonoBehaviour script)
	{
		script = enemy.GetComponents<MonoBehaviour>()[0];
		return script.GetType().GetFields().First(f => f.Name.EndsWith("HP"));
	}

	[Theory]
	[InlineData("spider", "Spider", 100)]
	[InlineData("spiderRage", "SpiderRage", 150)]
	[InlineData("warrior", "Orc", 200)]
	[InlineData("warriorIron", "OrcIron", 250)]
	[InlineData("demonMini", "DemonMini", 300)]
	public void WeaponsAndSkillsHurtAnEnemyTheTornadoHoldsItAndItsDeathPaysOnce(string prefab, string kind, int cash)
	{
		Game.Level("Level 1");
		GameObject enemy = Spawn(prefab, new Vector3(4f, 0.5f, 15f));
		Game.Do("wait", "0.1");
		MonoBehaviour script;
		FieldInfo hp = Health(enemy, out script);
		string[] weapons = { "rifle", "shotGun", "laser", "rocket" };
		string[] bullets = { "rifleBullet", "shotGunBlast", "laserBullet", "rocket" };
		for (int w = 0; w < 4; w++)
		{
			// Health is reset to 1000 before each shot, so the loss must equal the pref named
			// weapon plus WeaponDamage plus kind, e.g. rifleWeaponDamageSpider, to two decimals.
			hp.SetValue(script, 1000f);
			Spawn(bullets[w], enemy.transform.position);
			Game.Do("wait", "0.1");
			Assert.Equal(1000f - PlayerPrefs.GetFloat(weapons[w] + "WeaponDamage" + kind), (float)hp.GetValue(script), 2);
			Game.Do("wait", "3.5");
		}
		foreach (string skill in new[] { "ThunderLocation", "skyFireBallLocation" })
		{
			Game.Find(skill).collider.enabled = true;
			Game.Do("wait", "1");
			Assert.True((float)hp.GetValue(script) < 1000f, skill);
			Game.Find(skill).collider.enabled = false;
			hp.SetValue(script, 1000f);
		}
		Game.Find("TornadoLocation").collider.enabled = true;
		Game.Do("wait", "0.1");
		float z = enemy.transform.position.z;
		Game.Do("wait", "1");
		Assert.Equal(z, enemy.transform.position.z);
		Game.Find("TornadoLocation").collider.enabled = false;

		int before = PlayerPrefs.GetInt("totalPlayerCash");
		// With 1 HP left, a rocket and the thunder both strike within the same second, yet cash
		// must rise by the kind's payout only once.
		hp.SetValue(script, 1f);
		Spawn("rocket", enemy.transform.position);
		Game.Find("ThunderLocation").collider.enabled = true;
		Game.Do("wait", "1");
		Assert.Equal(before + cash, PlayerPrefs.GetInt("totalPlayerCash"));
		Game.Do("wait", "2");
		// A destroyed Unity object converts to false.
		Assert.False(enemy);
		Assert.Empty(Engine.errors);
	}

	[Theory]
	[InlineData("rifleBullet", "spiderShotDamage", 3f, true)]
	[InlineData("shotGunBlast", "spiderDamage", 3.1f, false)]
	[InlineData("laserBullet", "spiderBlood", 7f, true)]
	[InlineData("rocket", "spiderDamage", 10f, true)]
	public void AProjectileFliesAndExpiresOrLeavesItsEffectOnAnEnemy(string prefab, string effect, float life, bool flies)
	{
		Game.Level("Level 1");
		GameObject shot = Spawn(prefab, new Vector3(30f, 10f, 0f));
		Game.Do("wait", "0.5");
		Assert.Equal(flies, shot.transform.position.z != 0f);
		// Counting the first 0.5 s, the shot is checked at life minus 0.2 s and again at life plus
		// 0.2 s. For a rocket that means alive at 9.8 s and gone by 10.2 s. The invariant culture
		// keeps the decimal point in the command.
		Game.Do("wait", (life - 0.7f).ToString(System.Globalization.CultureInfo.InvariantCulture));
		Assert.True(shot);
		Game.Do("wait", "0.4");
		Assert.False(shot);

		GameObject spider = Spawn("spider", new Vector3(4f, 0.5f, 15f));
		Game.Do("wait", "0.1");
		shot = Spawn(prefab, spider.transform.position);
		Game.Do("wait", "0.2");
		Assert.True(Game.Logged("spawned " + effect + "(Clone)"));
		// A flying shot is destroyed by its hit, while the shotgun blast, which does not move,
		// stays.
		Assert.Equal(flies, !shot);
	}
}
