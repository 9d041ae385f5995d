/*
 * Checks pausing in every level, and in Level 1 the 30-second skill bars, the thunder, tornado and
 * fire-ball skills, and the weapon buttons. Prefs set before the level give the player enough
 * health to outlast the waits and unlock the extra weapons.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// pausing, the skills and their reload bars, and switching weapons, in the levels
public class SkillTests
{
	public static TheoryData<int> Levels()
	{
		return Game.Numbers(Scenes.levels.Length);
	}

	[Theory]
	[MemberData(nameof(Levels))]
	public void PauseResumeAndQuitThroughEveryPauseScript(int level)
	{
		Game.Level(Scenes.levels[level]);
		// Each level must carry its own pause script type from Scenes.pauses on the Pause object.
		Assert.NotNull(Game.Find("Pause").GetComponent(Scenes.pauses[level]));
		Game.Do("touch", "pauseButton");
		Assert.Equal(0f, Time.timeScale);
		Assert.False(Game.Find("pauseButton").collider.enabled || Game.Find("weaponLeft").collider.enabled || Game.Find("weaponRight").collider.enabled);
		Assert.True(Game.Find("resumeButton").activeSelf && Game.Find("exitToLevelButton").activeSelf);
		Game.Do("touch", "resumeButton");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Game.Find("pauseButton").collider.enabled && Game.Find("weaponLeft").collider.enabled);
		Assert.False(Game.Find("resumeButton").activeSelf || Game.Find("exitToLevelButton").activeSelf);
		Game.Do("touch", "pauseButton", "touch", "quitPlayButton");
		// Quitting from pause must restore time to 1 before leaving, and it requests one
		// interstitial.
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1, Engine.log.Count(l => l.Contains("ad: interstitial requested")));
		Assert.Equal("Levels", Engine.scene);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void NoAdsSkipsTheInterstitialOnQuit()
	{
		Game.Level("Level 1", "NoAds=1");
		Game.Do("touch", "pauseButton", "touch", "quitPlayButton");
		Assert.Equal("Levels", Engine.scene);
		Assert.False(Game.Logged("ad: interstitial requested"));
	}

	[Fact]
	public void ASkillBarRefillsOverThirtySecondsAndItsButtonComesBack()
	{
		// 1000 health keeps the player alive through 31 s of waiting.
		Game.Level("Level 1", "playerHealth=1000.0");
		Game.Do("wait", "29");
		Assert.False(Game.Find("skillThunder").collider.enabled);
		Assert.True(Game.Find("skillOneBG").activeSelf);
		Game.Do("wait", "2");
		Assert.True(Game.Logged("text thunderText = \"100%\""));
		Assert.True(Game.Find("skillThunder").collider.enabled);
		// Full after 30 s, the bar shows 100%, re-enables the button, and hides its background and
		// text.
		Assert.False(Game.Find("skillOneBG").activeSelf || Game.Find("thunderText").renderer.enabled);
		Game.Do("touch", "thunderSwitch", "wait", "1");
		Assert.False(Game.Find("skillThunder").collider.enabled);
		// One second of a 30-second refill is about 3.3%, shown as 3%.
		Assert.Equal("3%", Game.Find("thunderText").GetComponent<TextMesh>().text);
		Assert.False(Game.Find("skillTornado").collider.enabled);
	}

	static spiderScript Spider()
	{
		return GameObject.FindGameObjectsWithTag("PseudoSpider").Last().GetComponent<spiderScript>();
	}

	// a skill's button works once its bar is full; its touch fires no shot
	static spiderScript Fire(string skill)
	{
		// Waits 31 s so the bars are full and takes the newest spider before the touch. It then
		// requires cancelShootSM to be 0 and no rifle bullet to have been fired.
		Game.Level("Level 1", "playerHealth=1000.0", "shotGunPurchased=99", "laserGunPurchased=99");
		Game.Do("wait", "31");
		spiderScript spider = Spider();
		Game.Do("touch", skill);
		Assert.Equal(0, Game.Script<skillManager>("SkillManager").cancelShootSM);
		Assert.False(Game.Logged("spawned rifleBullet"));
		return spider;
	}

	[Fact]
	public void ThunderHurtsTheEnemiesForThreeSeconds()
	{
		spiderScript spider = Fire("thunderSwitch");
		Assert.True(Game.Find("thunderBackground").activeSelf && Game.Find("ThunderLocation").collider.enabled);
		Game.Do("wait", "3.1");
		Assert.False(Game.Find("ThunderLocation").collider.enabled);
		float hits = (100f - spider.spiderHP) / PlayerPrefs.GetFloat("thunderHitSpider");
		Assert.InRange(hits, 7.99f, 10.01f);
		// Hits are the HP lost from 100 divided by the per-hit pref, and must be a whole count
		// from 8 to 10; for example, 45 lost at 5 a hit is 9.
		Assert.Equal(Math.Round(hits), hits, 3);
	}

	[Fact]
	public void TheTornadoHoldsTheEnemiesAndTheWavesForItsDuration()
	{
		spiderScript spider = Fire("tornadoSwitch");
		int spawned = Engine.log.Count(l => l.Contains("spawned spider"));
		float z = spider.transform.position.z;
		Game.Do("wait", "3.9");
		Assert.True(Game.Find("tornadoFrozen").activeSelf);
		Assert.Equal(z, spider.transform.position.z);
		// Within 3.9 s the held spider keeps its z and no new spider spawns. By 4.4 s the tornado
		// is off and the spider has moved toward lower z.
		Assert.Equal(spawned, Engine.log.Count(l => l.Contains("spawned spider")));
		Game.Do("wait", "0.5");
		Assert.False(Game.Find("TornadoLocation").collider.enabled);
		Assert.True(spider.transform.position.z < z);
	}

	[Fact]
	public void EightSkyFireBallsFallAndBurnTheEnemies()
	{
		spiderScript spider = Fire("SkyFireBallSwitch");
		Assert.Equal(8, Engine.log.Count(l => l.Contains("spawned skyFireBall(Clone)")));
		Game.Do("wait", "0.9");
		Assert.False(Game.Find("skyFireBallLocation").collider.enabled);
		Game.Do("wait", "2");
		Assert.True(Game.Find("skyFireBallLocation").collider.enabled);
		// All eight fire balls spawn on the touch. The location collider is off at 0.9 s and on
		// again by 2.9 s, by which time eight explosions have been logged.
		Assert.Equal(8, Engine.log.Count(l => l.Contains("spawned fireBallExplode(Clone)")));
		Assert.True(spider.spiderHP < 100f);
	}

	[Theory]
	[InlineData(new[] { "shotGunPurchased=99" }, new[] { 1, 0, 1 }, 0)]
	[InlineData(new[] { "shotGunPurchased=99", "laserGunPurchased=99", "rocketLauncherPurchased=99" }, new[] { 1, 2, 3, 0 }, 3)]
	public void WeaponButtonsCycleThroughTheWeaponsOwnedWithoutShooting(string[] owned, int[] right, int leftFromRifle)
	{
		Game.Level("Level 1", owned);
		weaponManager weapons = Game.Script<weaponManager>("WeaponManager");
		foreach (int choice in right)
		{
			Game.Do("touch", "weaponRight");
			Assert.Equal(choice, weapons.weaponChoice);
			// Each choice must show the gun texture with the same index.
			Assert.Equal("gunTexture[" + choice + "]", Game.Find("gunDisplayTexture").renderer.material.mainTexture.name);
		}
		// In the first case the right presses end on choice 1 and left goes back to 0; in the
		// second they end on 0 and left wraps round to 3.
		Game.Do("touch", "weaponLeft");
		Assert.Equal(leftFromRifle, weapons.weaponChoice);
		Assert.Equal(0, weapons.cancelShootWM);
		// Switching weapons must fire nothing.
		Assert.DoesNotContain(Engine.log, l => l.Contains("spawned") && l.Contains("Bullet"));
	}
}
