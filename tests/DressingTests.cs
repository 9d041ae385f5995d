/*
 * Loads each level scene at chosen screen sizes and checks three things. After one frame, the
 * platform script must rescale the HUD for the screen's aspect. The props script must move its
 * loom only at 854x480. A shot loom's damage object must play the loom sound unless sound is off.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// the level scenes' dressing: the HUD fitted to the screen, the props placed for it, and the looms' sound
public class DressingTests
{
	/// <summary>
	/// Sets the screen size in the menu scene, then loads the level by index straight from
	/// Scenes.levels, without changing any prefs.
	/// </summary>
	static void Level(int level, string screen)
	{
		Game.Start();
		Game.Do("scene", "MenuScene", "screen", screen);
		Engine.LoadLevel(Scenes.levels[level]);
	}

	public static TheoryData<int> Platforms()
	{
		return Game.Numbers(Scenes.platforms.Length);
	}

	// 2000x1000 is the widest bucket, 1450x1000 falls in none
	[Theory]
	[MemberData(nameof(Platforms))]
	public void APlatformScriptFitsTheHudToTheScreensAspect(int level)
	{
		float[] widths = new float[2];
		string[] screens = { "2000x1000", "1450x1000" };
		for (int i = 0; i < 2; i++)
		{
			Level(level, screens[i]);
			Assert.NotNull(Game.Find("Layout").GetComponent(Scenes.platforms[level]));
			Engine.Frame();
			widths[i] = Game.Find("platform").transform.localScale.x;
			Assert.True(widths[i] > 40f);
			foreach (string hud in new[] { "hpXPostion", "pauseXPostion", "scoreXPostion" })
				Assert.True(Game.Find(hud).transform.position.x != 0f, hud);
		}
		// The two screens differ in aspect, so equal widths would mean the script did not respond
		// to the screen.
		Assert.NotEqual(widths[0], widths[1]);
	}

	public static TheoryData<int> Props()
	{
		TheoryData<int> data = new TheoryData<int>();
		for (int i = 0; i < Scenes.props.Length; i++)
			if (Scenes.props[i].GetFields().Any(f => f.FieldType == typeof(GameObject))) data.Add(i);
		return data;
	}

	[Theory]
	[MemberData(nameof(Props))]
	public void APropsScriptPlacesItsLoomsForTheListedWidthsOnly(int level)
	{
		string loom = Scenes.props[level].GetFields().First(f => f.FieldType == typeof(GameObject)).Name;
		foreach (string screen in new[] { "854x480", "900x480" })
		{
			Level(level, screen);
			Vector3 placed = Game.Find(loom).transform.position;
			Engine.Frame();
			// The position is sampled before and after one frame: it must move more than 0.01 at
			// 854x480 and stay put at 900x480.
			Assert.Equal(screen == "854x480", Vector3.Distance(placed, Game.Find(loom).transform.position) > 0.01f);
		}
	}

	[Fact]
	public void AShotAtALoomLeavesItsDamageWhichPlaysTheLoomSound()
	{
		Game.Level("Level 1");
		Game.Do("touch", "TheLoom", "wait", "1");
		Assert.True(Game.Logged("spawned TheLoomDamage(Clone)"));
		Assert.True(Game.Logged("sound TheLoomDamage(Clone): loomSound"));
		Game.Do("scene", "MenuScene", "prefs", "sound=0", "scene", "Level 1", "touch", "TheLoom", "wait", "1");
		// With sound=0 the second shot logs no loomSound, so the count stays at the first run's 1.
		Assert.Equal(1, Engine.log.Count(l => l.Contains("loomSound")));
	}
}
