/*
 * The play button writes the first-run defaults of 1200 cash and reach 1 at once, but Levels loads
 * only after 2.5 s and by 3.1 s.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void PlayButtonWritesFirstRunDefaultsAndLoadsLevelsAfterThreeSeconds()
	{
		Game.Start();
		Game.Do("scene", "MenuScene", "touch", "playButton", "wait", "2.5");
		Assert.Equal(1200, PlayerPrefs.GetInt("totalPlayerCash"));
		Assert.Equal(1, PlayerPrefs.GetInt("UnlockLevelReach"));
		Assert.Equal("MenuScene", Engine.scene);
		Game.Do("wait", "0.6");
		Assert.Equal("Levels", Engine.scene);
		Assert.Empty(Engine.errors);
	}
}
