/*
 * Plays the boss level, Level 8, entered through the menu as a player would. Each test then reads
 * the player's health, counts spawn lines in the engine log, and checks the prefs that a win
 * writes.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BossTests
{
	static int Balls()
	{
		return Engine.log.Count(l => l.Contains("spawned ball(Clone)"));
	}

	[Fact]
	public void ABallAtTheBarrierHitsThePlayerFor35AndTheBossShootsAgain()
	{
		Game.Level("Level 8");
		// At z 4 the ball reaches the barrier within the 3-second wait. The value 65 means exactly
		// one hit of 35, and a second ball in the log means the boss fired again.
		Game.Find("ball(Clone)").transform.position = new Vector3(0f, 0.5f, 4f);
		Game.Do("wait", "3");
		Assert.Equal(65f, Game.Script<Game2_Player>("Player").playerHealth);
		Assert.Equal(2, Balls());
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void ABallShotDownLeavesSmokeAndTheBossShootsAgain()
	{
		Game.Level("Level 8");
		Game.Do("wait", "6");
		for (int i = 0; i < 25; i++) Game.Do("touch", "kingball", "wait", "0.2");
		Assert.True(Game.Logged("spawned smokie(Clone)"));
		Assert.Equal(2, Balls());
	}

	[Theory]
	[InlineData(0, 0)]
	[InlineData(1, 888)]
	public void TheBossKilledWinsTheLastLevelAndInTheFinalWaveEndsTheGame(int finalWave, int endGame)
	{
		Game.Level("Level 8", "UnlockLevelReach=21", "shotGunPurchased=99");
		// A finalWave of 1 turns the final wave on and wave one off, and 0 does the reverse, so
		// only the final-wave case must write 888 to EndGame.
		Game.Script<spawnSpiderLandLevel76>("Spawner").FinalWaveEnabled = finalWave;
		Game.Script<spawnSpiderLandLevel76>("Spawner").waveOneEnabled = 1 - finalWave;
		Game.Do("touch", "weaponRight", "wait", "10");
		for (int i = 0; i < 5; i++) Game.Do("touch", "demon3dsMax", "wait", "0.75");
		Game.Do("wait", "3");
		Assert.Equal("Levels", Engine.scene);
		Assert.Equal(22, PlayerPrefs.GetInt("UnlockLevelReach"));
		Assert.True(PlayerPrefs.GetInt("totalPlayerCash") >= 1500);
		Assert.Equal(endGame, PlayerPrefs.GetInt("EndGame"));
	}
}
