// The game's scenes, one builder a name that the scripts load: the objects that each scene's scripts find by name,
// compare by tag or are handed in their fields. Art is left blank.
using System;
using UnityEngine;

public static class Scenes
{
	// the levels in the order of selectedLevel 1 … 21, as the markets load them, with each level's scripts
	public static readonly string[] levels = { "Level 1", "Level 1.1", "Level 1.2", "Level 2", "Level 2.1", "Level 3", "Level 3.1",
		"Level 4", "Level 4.1", "Level 4.2", "Level 5", "Level 5.1", "Level 6", "Level 6.1", "Level 6.2", "Level 7", "Level 7.1",
		"Level 7.2", "Level 7.3", "Level 7.4", "Level 8" };
	public static readonly Type[] spawners = { typeof(spawnSpiderLandLevel10), typeof(spawnSpiderLandLevel11), typeof(spawnSpiderLandLevel12),
		typeof(spawnSpiderLandLevel20), typeof(spawnSpiderLandLevel21), typeof(spawnSpiderLandLevel30), typeof(spawnSpiderLandLevel31),
		typeof(spawnSpiderLandLevel40), typeof(spawnSpiderLandLevel41), typeof(spawnSpiderLandLevel42), typeof(spawnSpiderLandLevel50),
		typeof(spawnSpiderLandLevel51), typeof(spawnSpiderLandLevel60), typeof(spawnSpiderLandLevel61), typeof(spawnSpiderLandLevel62),
		typeof(spawnSpiderLandLevel70), typeof(spawnSpiderLandLevel71), typeof(spawnSpiderLandLevel72), typeof(spawnSpiderLandLevel73),
		typeof(spawnSpiderLandLevel74), typeof(spawnSpiderLandLevel76) };
	public static readonly Type[] pauses = { typeof(pauseScript), typeof(pauseScript2), typeof(pauseScript3), typeof(pauseScript4),
		typeof(pauseScript5), typeof(pauseScript6), typeof(pauseScript7), typeof(pauseScript8), typeof(pauseScript9), typeof(pauseScript10),
		typeof(pauseScript11), typeof(pauseScript12), typeof(pauseScript13), typeof(pauseScript14), typeof(pauseScript15), typeof(pauseScript16),
		typeof(pauseScript17), typeof(pauseScript18), typeof(pauseScript19), typeof(pauseScript21), typeof(pauseScript20) };
	public static readonly Type[] props = { typeof(propsCollMgr1), typeof(propsCollMgr2), typeof(propsCollMgr3), typeof(propsCollMgr4),
		typeof(propsCollMgr5), typeof(propsCollMgr6), typeof(propsCollMgr7), typeof(propsCollMgr8), typeof(propsCollMgr9), typeof(propsCollMgr10),
		typeof(propsCollMgr11), typeof(propsCollMgr12), typeof(propsCollMgr13), typeof(propsCollMgr14), typeof(propsCollMgr15), typeof(propsCollMgr16),
		typeof(propsCollMgr17), typeof(propsCollMgr18), typeof(propsCollMgr19), typeof(propsCollMgr20), typeof(propsCollMgr21) };
	public static readonly Type[] platforms = { typeof(platform10), typeof(platform11), typeof(platform12), typeof(platform42),
		typeof(platform50), typeof(platform51), typeof(platform73), typeof(platform74), typeof(platform80) };

	public static void Register()
	{
		Engine.scenes["MenuScene"] = MenuScene;
		for (int i = 0; i < levels.Length; i++)
		{
			int level = i;
			Engine.scenes[levels[i]] = () => Level(level, spawners[level]);
		}
	}

	static void MenuScene()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		foreach (string tag in new[] { "playButton", "settingButton", "achievement", "exitButton", "rating", "rate", "later" })
			Build.Button(tag);
		Build.Button("fbInvite", "fbInvitez");
		Build.Button("moregames", "moreGamesTextButton");
		Build.Script<menuManager>(Build.Obj("Menu Manager", new Vector3(0f, 0f, 0f)));
	}

	// a level (0 … 20): the field, seen from behind the player, where enemies walk from z 30 at the barrier at z 2
	public static void Level(int level, Type spawner)
	{
		Build.Camera(new Vector3(0f, 6f, -10f));
		foreach (string name in new[] { "LocationA", "LocationA2", "LocationA3", "LocationB", "LocationB3", "LocationC", "LocationC3" })
			Build.Obj(name, new Vector3(name[8] == 'A' ? -5f : name[8] == 'B' ? 0f : 5f, 0.5f, 12f));
		Build.Obj("Host", new Vector3(0f, 0.5f, 0f));
		Build.Solid("Barrier", "playerBarrier", new Vector3(0f, 0.5f, 2f), new Vector3(40f, 1f, 0.5f));
		// the skills' areas: only whether their colliders are on counts, so they stand out of the way
		Build.Solid("ThunderLocation", "Untagged", new Vector3(-10f, -50f, 0f), new Vector3(1f, 1f, 1f));
		Build.Solid("TornadoLocation", "Untagged", new Vector3(0f, -50f, 0f), new Vector3(1f, 1f, 1f));
		Build.Solid("skyFireBallLocation", "Untagged", new Vector3(10f, -50f, 0f), new Vector3(1f, 1f, 1f));
		for (int i = 0; i < 8; i++)
		{
			Build.Obj("spawnPosition" + (char)('A' + i), new Vector3(-7f + 2f * i, 0.5f, 30f)).transform.rotation = Quaternion.LookRotation(new Vector3(0f, 0f, -1f));
			Build.Obj("spawnFireBallPosition" + (char)('A' + i), new Vector3(-7f + 2f * i, 20f, 15f)).transform.rotation = Quaternion.LookRotation(new Vector3(0f, -1f, 0.3f));
		}
		for (int i = 1; i <= 8; i++)
			Build.Solid("loom" + i, "TheLoom", new Vector3(i % 2 == 0 ? 12f + i : -12f - i, 1f, 8f + 2f * i), new Vector3(1f, 2f, 1f));
		Build.Obj("barrel1", new Vector3(9f, 0.25f, 8f));
		Build.Obj("barrel2", new Vector3(4f, 0.25f, 15f));

		Build.Button("pauseButton");
		Build.Button("resumeButton");
		Build.Button("quitPlayButton", "exitToLevelButton");
		Build.Button("weaponLeft");
		Build.Button("weaponRight");
		Build.Button("thunderSwitch", "skillThunder");
		Build.Button("tornadoSwitch", "skillTornado");
		Build.Button("SkyFireBallSwitch", "skillFireBall");

		Build.Prefab("skyFireBall", "Untagged", new Vector3(1f, 1f, 1f), typeof(skyFireBall));
		Build.Prefab("spider", "PseudoSpider", new Vector3(1f, 1f, 1f), typeof(spiderScript));
		Build.Prefab("spiderRage", "PseudoSpiderRageTurbo", new Vector3(1f, 1f, 1f), typeof(spiderRageTurboScript));
		Build.Prefab("warrior", "Warrier3DsMax", new Vector3(1f, 1f, 1f), typeof(orcScript));
		Build.Prefab("warriorIron", "Warrier3DsMaxNoWeaponIron", new Vector3(1f, 1f, 1f), typeof(orcIronScript));
		Build.Prefab("demonMini", "demon3dsMaxMini", new Vector3(1f, 1f, 1f), typeof(demonMiniScript));
		Build.Prefab("TheLoomDamage", "Untagged", new Vector3(1f, 1f, 1f), typeof(theLoomSound));
		if (spawner == typeof(spawnSpiderLandLevel76))
		{
			// the boss of "Level 8" stands in the field from the start; the spawner's waves run while it lives
			Build.Prefab("ball", "kingball", new Vector3(1f, 1f, 1f), typeof(b));
			GameObject king = Build.Solid("demon3dsMaxMiniKING", "demon3dsMax", new Vector3(0f, 0.5f, 20f), new Vector3(1f, 1f, 1f));
			king.transform.rotation = Quaternion.LookRotation(new Vector3(0f, 0f, -1f));
			Build.Script<demonMiniScript1>(king);
		}
		GameObject[] bullets = {
			Build.Prefab("rifleBullet", "bullet", new Vector3(0.3f, 0.3f, 1.5f), typeof(Game2_Bullet)),
			Build.Prefab("shotGunBlast", "shotLocation", new Vector3(2f, 2f, 2f), typeof(o)),
			Build.Prefab("laserBullet", "bulletLaser", new Vector3(0.3f, 0.3f, 1.5f), typeof(g)),
			Build.Prefab("rocket", "innerbulletRocketLauncher", new Vector3(0.5f, 0.5f, 1.5f), typeof(j)) };

		Build.Script<speedManagerScript>(Build.Obj("SpeedManager", new Vector3(0f, -100f, 0f)));
		Build.Script<skillManager>(Build.Obj("SkillManager", new Vector3(0f, -100f, 0f)));
		Build.Script<weaponManager>(Build.Obj("WeaponManager", new Vector3(0f, -100f, 0f)));
		Build.Script(Build.Obj("Pause", new Vector3(0f, -100f, 0f)), pauses[level]);
		Build.Script(Build.Obj("Props", new Vector3(0f, -100f, 0f)), props[level]);
		Build.Script(Build.Obj("Layout", new Vector3(0f, -100f, 0f)), platforms[level % platforms.Length]);
		Build.Script(Build.Obj("Spawner", new Vector3(0f, -100f, 0f)), spawner);
		// the player comes last, so that it sees the weapon and skill buttons marked before it shoots
		Build.Script<Game2_Player>(Build.Obj("Player", new Vector3(0f, 2f, -1f))).weaponBullet = bullets;
	}
}
