/*
 * Loads each standalone script's scene on a fresh start and checks what the script does to its
 * objects. It covers menu monsters being posed, creatures walking, particles wrapping, three
 * drag-and-drop variants and a health bar's GUI boxes.
 */
using UnityEngine;
using Xunit;

// the scripts that no other script names, each through the scene the start holds it in
public class SceneScriptTests
{
	/// <summary>
	/// Positions are compared as the engine's text form of the vector.
	/// </summary>
	static string At(string name)
	{
		return Game.Find(name).transform.position.ToString();
	}

	[Fact]
	public void MenuMonstersArePosedEveryFrameAndAMissingOneIsSkipped()
	{
		Game.Start();
		Game.Do("scene", "MenuScene");
		// The expected clip for each of monster1 to monster7, in order.
		string[] clips = { "walk", "attack_Melee", "attack_leap", "attack_leap", "damage", "walk", "attack_Melee" };
		for (int i = 0; i < clips.Length; i++)
			Assert.Equal(clips[i] + " at 0.05s", Game.Find("monster" + (i + 1)).animation.pose);
		Assert.Equal("soldierFiring at 2s", Game.Find("soldier").animation.pose);

		Game.Script<spiderMenu>("Spider Poses").jj[2] = null;
		Game.Find("monster1").animation.pose = Game.Find("monster3").animation.pose = "";
		Game.Do("wait", "0.03");
		Assert.Equal("walk at 0.05s", Game.Find("monster1").animation.pose);
		// With slot 2 of jj cleared, monster3 is left unposed while the others are still posed,
		// and no error is raised.
		Assert.Equal("", Game.Find("monster3").animation.pose);
		Assert.Empty(Engine.errors);
	}

	[Theory]
	[InlineData("prowlerScript", "Prowl", 0.5f)]
	[InlineData("scorpionScript", "walk", 1f)]
	[InlineData("toadScript", "Walk", 1f)]
	[InlineData("skeletonMoveSample", "run", 2f)]
	public void CreaturesWalkAtTheirSpeedPlayingTheirClip(string script, string clip, float speed)
	{
		Game.Start();
		Game.Do("scene", script, "wait", "1");
		// The expected distance assumes 31 frames of movement in the one-second wait, so a speed
		// of 2 covers 62 frame steps' worth.
		Assert.Equal(10f - speed * 31 * Engine.frameStep, Game.Find(script).transform.position.z, 3);
		Assert.Equal(clip, Game.Find(script).animation.playing);
	}

	[Fact]
	public void ParticlesFallAndWrapBackToTheTop()
	{
		Game.Start();
		Game.Do("scene", "testMoveParticles", "wait", "1");
		float fallen = Game.Find("testMoveParticles").transform.position.y;
		Assert.Equal(9.782311f - 5.5f * 31 * Engine.frameStep, fallen, 3);
		Game.Do("wait", "1");
		// After a further second, y is back between the fallen height and the start, so the
		// particles have wrapped to the top.
		Assert.InRange(Game.Find("testMoveParticles").transform.position.y, fallen, 9.782311f);
	}

	[Fact]
	public void DragNDropCarriesTheBallAtItsHeightOnlyWhenGrabbedAndExplodesOnRelease()
	{
		Game.Start();
		// The touch at 790,240 misses the ball, so the move does not carry it and the release
		// makes no explosion.
		Game.Do("scene", "DragNDrop", "touch", "790,240", "move", "48,24", "release", "0,0");
		Assert.Equal("(0, 1.17, 0)", At("ball"));
		Assert.Null(Game.Find("explosion(Clone)"));

		Game.Do("touch", "400,240", "move", "48,24");
		Assert.Equal("(1, 1.17, 0)", At("ball"));
		Game.Do("release", "0,0");
		// A grab at 400,240 and a move of 48,24 put the ball at x 1 with its height unchanged, and
		// the release explodes it there.
		Assert.Equal("(1, 1.17, 0)", At("explosion(Clone)"));
	}

	[Fact]
	public void DragNDropBackupCarriesTheBombZoneAndExplodesThere()
	{
		Game.Start();
		Game.Do("scene", "DragNDropBackup", "touch", "400,240", "move", "48,24", "release", "0,0");
		Assert.Equal("(1, 1.67, 0)", At("ball"));
		Assert.Equal("(1, 5.64, 0)", At("bombZone"));
		Assert.Equal("(1, 5.64, 0)", At("explosion(Clone)"));
	}

	[Fact]
	public void DragNDrop1MovesWhatTheTouchBeganOn()
	{
		Game.Start();
		Game.Do("scene", "dragNDrop1", "touch", "10,10", "move", "55,11");
		Assert.Equal("(0, 1.17, 0)", At("ball"));
		Game.Do("touch", "400,240", "move", "55,11");
		// Only a touch that begins on the ball moves it; the one at 10,10 leaves it at rest.
		Assert.Equal("(10, 3.17, 0)", At("ball"));
	}

	[Fact]
	public void SpiderHealthBarShowsTheFullBarClippedToItsProgress()
	{
		Game.Start();
		Game.Do("scene", "spiderHealthbarScript");
		Assert.True(Game.Logged("gui box progressBarEmpty 60x20"));
		Assert.True(Game.Logged("gui box progressBarFull 30x20"));
		Game.Script<spiderHealthbarScript>("health bar").barDisplay = 0.25f;
		Game.Do("wait", "0.03");
		// The full bar is the 60-wide bar scaled by barDisplay: 30 at the start, 15 at 0.25.
		Assert.True(Game.Logged("gui box progressBarFull 15x20"));
	}
}
