/*
 * Plays whole levels: a tapped spider killed by rifle fire, a level lost by doing nothing, and
 * every spawner's level cleared by destroying each enemy as it appears until the level ends and
 * unlocks the next.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
	static readonly string[] enemyTags = { "PseudoSpider", "PseudoSpiderRageTurbo", "Warrier3DsMax", "Warrier3DsMaxNoWeaponIron", "demon3dsMaxMini", "kingball" };

	[Fact]
	public void TappedSpiderDiesAfterThreeRifleShotsAndPays()
	{
		Game.Level("Level 1");
		Game.Do("wait", "10");
		for (int i = 0; i < 3; i++) Game.Do("touch", "PseudoSpider", "wait", "0.25");
		Game.Do("wait", "2");
		// Three rifle bullets kill the spider, and 1300 is the first-run 1200 cash plus the
		// spider's 100.
		Assert.Equal(3, Engine.log.Count(l => l.Contains("spawned rifleBullet(Clone)")));
		Assert.True(Game.Logged("spawned spiderDeath(Clone)"));
		Assert.Equal(1300, PlayerPrefs.GetInt("totalPlayerCash"));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void EnemiesAtTheBarrierWearThePlayerDownAndTheLevelIsLost()
	{
		Game.Level("Level 1");
		Game2_Player player = Game.Script<Game2_Player>("Player");
		Game.Do("wait", "60");
		Assert.True(player.playerHealth <= 0);
		Assert.Equal(1, player.gameOver);
		Assert.Equal("Levels", Engine.scene);
		Assert.Equal(1, PlayerPrefs.GetInt("UnlockLevelReach"));
	}

	public static TheoryData<int, Type> Spawners()
	{
		TheoryData<int, Type> data = new TheoryData<int, Type>();
		for (int i = 0; i < Scenes.spawners.Length; i++) data.Add(i, Scenes.spawners[i]);
		// Index 20 is paired with spawnSpiderLandLevel75 as one more case beyond the registered
		// spawners.
		data.Add(20, typeof(spawnSpiderLandLevel75));
		return data;
	}

	// the enemies are struck down as they come, and the boss once the last wave is on
	[Theory]
	[MemberData(nameof(Spawners))]
	public void ClearingEveryWaveUnlocksTheNextLevel(int level, Type spawner)
	{
		Game.Start();
		Engine.scenes["level under test"] = () => Scenes.Level(level, spawner);
		// Setting the reach to level + 1 before play means a win must leave it at level + 2.
		Game.Do("scene", "MenuScene", "prefs", "UnlockLevelReach=" + (level + 1), "scene", "level under test");
		Engine.frameStep = 0.1f;
		MonoBehaviour waves = (MonoBehaviour)Game.Find("Spawner").GetComponent(spawner);
		int spawned = 0;
		// At a 0.1 s frame step, the 20000-frame cap allows 2000 s of play before the loop gives
		// up.
		for (int frame = 0; frame < 20000 && Engine.scene == "level under test"; frame++)
		{
			foreach (GameObject enemy in enemyTags.SelectMany(GameObject.FindGameObjectsWithTag)) { UnityEngine.Object.Destroy(enemy); spawned++; }
			// The field is read by reflection and comes back null for spawners that lack it, so
			// the boss is destroyed only once the final wave is on.
			if ((int?)spawner.GetField("FinalWaveEnabled")?.GetValue(waves) == 1)
				foreach (GameObject king in GameObject.FindGameObjectsWithTag("demon3dsMax")) UnityEngine.Object.Destroy(king);
			Engine.Frame();
		}
		Assert.True(spawned > 0);
		Assert.Equal("Levels", Engine.scene);
		Assert.Equal(level + 2, PlayerPrefs.GetInt("UnlockLevelReach"));
		Assert.Empty(Engine.errors);
	}
}
