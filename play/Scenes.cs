// The game's scenes, one builder a name that the scripts load: the objects that each scene's scripts find by name,
// compare by tag or are handed in their fields. Art is left blank.
using System;
using UnityEngine;

/// <summary>
/// One builder per scene name. Each builder starts with Build.Camera, which clears the button slots
/// and the prefab table. So every scene lays out its buttons from slot 0 and hands out only the
/// prefabs it registers itself.
/// </summary>
public static class Scenes
{
	// the levels in the order of selectedLevel 1 … 21, as the markets load them, with each level's scripts
	public static readonly string[] levels = { "Level 1", "Level 1.1", "Level 1.2", "Level 2", "Level 2.1", "Level 3", "Level 3.1",
		"Level 4", "Level 4.1", "Level 4.2", "Level 5", "Level 5.1", "Level 6", "Level 6.1", "Level 6.2", "Level 7", "Level 7.1",
		"Level 7.2", "Level 7.3", "Level 7.4", "Level 8" };
	/// <summary>
	/// Indexed like levels: Register pairs levels[i] with spawners[i]. The last entry, index 20 for
	/// "Level 8", is the one Level checks for to add the king.
	/// </summary>
	public static readonly Type[] spawners = { typeof(spawnSpiderLandLevel10), typeof(spawnSpiderLandLevel11), typeof(spawnSpiderLandLevel12),
		typeof(spawnSpiderLandLevel20), typeof(spawnSpiderLandLevel21), typeof(spawnSpiderLandLevel30), typeof(spawnSpiderLandLevel31),
		typeof(spawnSpiderLandLevel40), typeof(spawnSpiderLandLevel41), typeof(spawnSpiderLandLevel42), typeof(spawnSpiderLandLevel50),
		typeof(spawnSpiderLandLevel51), typeof(spawnSpiderLandLevel60), typeof(spawnSpiderLandLevel61), typeof(spawnSpiderLandLevel62),
		typeof(spawnSpiderLandLevel70), typeof(spawnSpiderLandLevel71), typeof(spawnSpiderLandLevel72), typeof(spawnSpiderLandLevel73),
		typeof(spawnSpiderLandLevel74), typeof(spawnSpiderLandLevel76) };
	// pauseScript20 knows level 21 (its growl) and goes in "Level 8"; the others follow the levels in order
	public static readonly Type[] pauses = { typeof(pauseScript), typeof(pauseScript2), typeof(pauseScript3), typeof(pauseScript4),
		typeof(pauseScript5), typeof(pauseScript6), typeof(pauseScript7), typeof(pauseScript8), typeof(pauseScript9), typeof(pauseScript10),
		typeof(pauseScript11), typeof(pauseScript12), typeof(pauseScript13), typeof(pauseScript14), typeof(pauseScript15), typeof(pauseScript16),
		typeof(pauseScript17), typeof(pauseScript18), typeof(pauseScript19), typeof(pauseScript21), typeof(pauseScript20) };
	/// <summary>
	/// One props script per level, picked by props[level]. Like spawners and pauses it must keep
	/// the same 21 entries as levels, or a later level's index runs past its end.
	/// </summary>
	public static readonly Type[] props = { typeof(propsCollMgr1), typeof(propsCollMgr2), typeof(propsCollMgr3), typeof(propsCollMgr4),
		typeof(propsCollMgr5), typeof(propsCollMgr6), typeof(propsCollMgr7), typeof(propsCollMgr8), typeof(propsCollMgr9), typeof(propsCollMgr10),
		typeof(propsCollMgr11), typeof(propsCollMgr12), typeof(propsCollMgr13), typeof(propsCollMgr14), typeof(propsCollMgr15), typeof(propsCollMgr16),
		typeof(propsCollMgr17), typeof(propsCollMgr18), typeof(propsCollMgr19), typeof(propsCollMgr20), typeof(propsCollMgr21) };
	// the nine HUD layouts are shared among the levels in turn
	public static readonly Type[] platforms = { typeof(platform10), typeof(platform11), typeof(platform12), typeof(platform42),
		typeof(platform50), typeof(platform51), typeof(platform73), typeof(platform74), typeof(platform80) };

	/// <summary>
	/// Called once by Program.Main before any command runs. A builder runs only when its name is
	/// loaded.
	/// </summary>
	public static void Register()
	{
		Engine.scenes["MenuScene"] = MenuScene;
		Engine.scenes["settings"] = Settings;
		Engine.scenes["Moregames"] = Moregames;
		Engine.scenes["achievement"] = Achievement;
		Engine.scenes["Levels"] = Levels;
		Engine.scenes["Market - Weapon"] = WeaponMarket;
		Engine.scenes["Market - Skill"] = SkillMarket;
		Engine.scenes["The End"] = TheEnd;
		for (int i = 0; i < levels.Length; i++)
		{
			// A for loop has one variable for all its turns. Without this copy every lambda would
			// read i after the loop ended (21) and index past the arrays.
			int level = i;
			Engine.scenes[levels[i]] = () => Level(level, spawners[level]);
		}
		// scripts that no other script names each have a small scene of the start's own, named after the script
		foreach (Type script in new[] { typeof(prowlerScript), typeof(scorpionScript), typeof(toadScript), typeof(skeletonMoveSample), typeof(testMoveParticles) })
			Engine.scenes[script.Name] = () => Mover(script);
		// A foreach variable is new on each turn, so each lambda keeps its own script type without
		// a copy.
		foreach (Type script in new[] { typeof(DragNDrop), typeof(DragNDropBackup), typeof(dragNDrop1) })
			Engine.scenes[script.Name] = () => Drag(script);
		Engine.scenes["spiderHealthbarScript"] = HealthBar;
	}

	static void MenuScene()
	{
		// The camera comes first, because Button places each button relative to the camera
		// position stored here.
		Build.Camera(new Vector3(0f, 0f, -10f));
		foreach (string tag in new[] { "playButton", "settingButton", "achievement", "exitButton", "rating", "rate", "later" })
			Build.Button(tag);
		// The tag and name differ: Touch finds this button by its tag, while Wire and Named find
		// it by its name. As slot 7 it sits at x -1.5 (7 % 7 = 0), y 0.9 - 0.56 = 0.34, 2 units in
		// front of the camera.
		Build.Button("fbInvite", "fbInvitez");
		Build.Button("moregames", "moreGamesTextButton");
		Build.Script<menuManager>(Build.Obj("Menu Manager", new Vector3(0f, 0f, 0f)));
		// the monsters that stand posed behind the menu
		GameObject[] monsters = new GameObject[7];
		for (int i = 0; i < monsters.Length; i++)
			monsters[i] = Build.Obj("monster" + (i + 1), new Vector3(-3f + i, -1f, 5f));
		// Wire leaves GameObject arrays empty, so the seven posed monsters, from x -3 to 3, are
		// handed to jj after Script returns.
		Build.Script<spiderMenu>(Build.Obj("Spider Poses", new Vector3(0f, 0f, 0f))).jj = monsters;
		Build.Script<soldierMenu>(Build.Obj("soldier", new Vector3(4f, -1f, 5f)));
	}

	static void Settings()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		Build.Button("musicButton");
		Build.Button("soundButton");
		Build.Button("backButtonSetting");
		// The table keeps the key "menuMusicGameObject", so a script field of that name receives
		// this prefab, while the object itself is renamed MenuMusic.
		Build.Prefab("menuMusicGameObject", "Untagged", null).name = "MenuMusic";
		// the menu's music plays on into this screen while music is on
		if (PlayerPrefs.GetInt("music") == 1)
			Build.Obj("MenuMusic", new Vector3(0f, -100f, 0f));
		// Built last, so when Wire looks up its empty fields by name the buttons already exist,
		// and so does MenuMusic when music is on.
		Build.Script<soundMgr>(Build.Obj("Sound Manager", new Vector3(0f, 0f, 0f)));
	}

	static void Moregames()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		Build.Button("backButtonSetting");
		Build.Script<soundMgr1>(Build.Obj("Sound Manager", new Vector3(0f, 0f, 0f)));
	}

	static void Achievement()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		Build.Button("backButton");
		Build.Button("fbshare", "fbShare");
		Build.Button("moregames");
		Build.Button("rating");
		// Twenty-one hidden placeholders, one per level, are set after wiring because Wire does
		// not fill arrays.
		menuManager1 screen = Build.Script<menuManager1>(Build.Obj("Menu Manager", new Vector3(0f, 0f, 0f)));
		screen.LevelsS = new GameObject[21];
		for (int i = 0; i < 21; i++) screen.LevelsS[i] = Build.Obj("reached level " + (i + 1), new Vector3(0f, -100f, 0f));
	}

	static void Levels()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		GameObject[] buttons = new GameObject[21];
		// Tags level1 to level21 take slots 0 to 20. Slot 20 lands at x -1.5 + 6 × 0.5 = 1.5 and y
		// 0.9 - 1.6 = -0.7, the bottom row.
		for (int i = 0; i < 21; i++) buttons[i] = Build.Button("level" + (i + 1));
		Build.Script<levelSelectMgr>(Build.Obj("Level Select", new Vector3(0f, 0f, 0f))).levelButtons = buttons;
	}

	/// <summary>
	/// The purchase dialog's buttons, added after each market's own buttons so they take the next
	/// free slots.
	/// </summary>
	static void Purchases()
	{
		foreach (string tag in new[] { "store", "cross", "buyone", "buytwo", "buythree" })
			Build.Button(tag);
	}

	static void WeaponMarket()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		for (int i = 1; i <= 4; i++) Build.Button("weaponDisplay" + i);
		Build.Button("BuyButton2", "buyButtonTwo");
		Build.Button("BuyButton3", "buyButtonThree");
		Build.Button("BuyButton4", "buyButtonFour");
		// The tag is what the market script compares touches against; the name is what a field
		// would be wired by.
		Build.Button("upgradeButton", "menuButton");
		Build.Button("backButtonMarketWeapon", "backButtonWM");
		Build.Button("startButton", "startButtonWM");
		Purchases();
		Build.Script<weaponMarketMgr>(Build.Obj("Weapon Market", new Vector3(0f, 0f, 0f)));
	}

	static void SkillMarket()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		Build.Button("upgradeHealth", "buttonHealth");
		Build.Button("upgradeThunder", "buttonThunder");
		Build.Button("upgradeTornado", "tornadoLockButton");
		Build.Button("upgradeFireBall", "fireBallLockButton");
		Build.Button("upgradeFireRate", "buttonFireRate");
		Build.Button("upgradeBulletDamage", "buttonBulletDamaget");
		Build.Button("weaponButton");
		Build.Button("backButtonMarketWeapon", "backButtonSM");
		Build.Button("startButton", "startButtonSM");
		Purchases();
		// Added without Build.Script so that some fields can be filled before Wire runs. Wire
		// would otherwise give buttonTornado and buttonFireball blank objects of those names,
		// since no scene object carries them.
		skillMarketMgr market = Build.Obj("Skill Market", new Vector3(0f, 0f, 0f)).AddComponent<skillMarketMgr>();
		market.buttonTornado = Build.Named("tornadoLockButton");
		market.buttonFireball = Build.Named("fireBallLockButton");
		// Each public int[] gets ten zeros, and each public GameObject[] gets ten hidden
		// placeholders named like "field[3]". Wire handles neither type.
		foreach (System.Reflection.FieldInfo f in typeof(skillMarketMgr).GetFields())
		{
			if (f.FieldType == typeof(int[])) f.SetValue(market, new int[10]);
			if (f.FieldType == typeof(GameObject[]))
			{
				GameObject[] bars = new GameObject[10];
				for (int i = 0; i < 10; i++) bars[i] = Build.Obj(f.Name + "[" + i + "]", new Vector3(0f, -100f, 0f));
				f.SetValue(market, bars);
			}
		}
		// Runs last, so it fills only what is still null and skips the fields set above.
		Build.Wire(market);
	}

	// a creature that walks, or particles that fall, on their own, in front of the camera
	static void Mover(Type script)
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		// Placed at z 10, 20 units straight ahead of the camera.
		GameObject go = Build.Obj(script.Name, new Vector3(0f, 0f, 10f));
		if (script == typeof(testMoveParticles))
		{
			go.transform.position = new Vector3(0f, 9.782311f, 10f);
			// The particle emitter is raised and turned so that its forward axis points up.
			go.transform.rotation = Quaternion.LookRotation(Vector3.up);
		}
		Build.Script(go, script);
	}

	// a ball that a finger can drag, in the middle of the screen, and the explosion that it sets off
	static void Drag(Type script)
	{
		// The camera is at the ball's height, so the ball sits straight ahead in the middle of the
		// screen, where a touch's ray can hit it.
		Build.Camera(new Vector3(0f, 1.169532f, -10f));
		// Registered before the script is added, so Wire hands a field named explosion this prefab
		// instead of a blank scene object.
		Build.Prefab("explosion", "Untagged", null);
		// The ball gets a collider so that Physics.Raycast can find it under the finger.
		Build.Solid("ball", "Untagged", new Vector3(0f, 1.169532f, 0f), new Vector3(1f, 1f, 1f));
		Build.Script(Build.Obj("Drag Manager", new Vector3(0f, 0f, 0f)), script);
	}

	static void HealthBar()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		// barDisplay is a float, which Wire ignores, so it is set here at half.
		Build.Script<spiderHealthbarScript>(Build.Obj("health bar", new Vector3(0f, 0f, 0f))).barDisplay = 0.5f;
	}

	// the end screen: no script loads it by name
	static void TheEnd()
	{
		Build.Camera(new Vector3(0f, 0f, -10f));
		// The button itself carries the script, so the script sits on the touched object.
		Build.Script<theEndbackButton>(Build.Button("continue"));
	}

	// a level (0 … 20): the field, seen from behind the player, where enemies walk from z 30 at the barrier at z 2
	public static void Level(int level, Type spawner)
	{
		Build.Camera(new Vector3(0f, 6f, -10f));
		foreach (string name in new[] { "LocationA", "LocationA2", "LocationA3", "LocationB", "LocationB3", "LocationC", "LocationC3" })
			Build.Obj(name, new Vector3(name[8] == 'A' ? -5f : name[8] == 'B' ? 0f : 5f, 0.5f, 12f));
		Build.Obj("Host", new Vector3(0f, 0.5f, 0f));
		// A 40-wide wall just in front of the player, so enemies coming from either side still
		// reach it.
		Build.Solid("Barrier", "playerBarrier", new Vector3(0f, 0.5f, 2f), new Vector3(40f, 1f, 0.5f));
		// the skills' areas: only whether their colliders are on counts, so they stand out of the way
		Build.Solid("ThunderLocation", "Untagged", new Vector3(-10f, -50f, 0f), new Vector3(1f, 1f, 1f));
		Build.Solid("TornadoLocation", "Untagged", new Vector3(0f, -50f, 0f), new Vector3(1f, 1f, 1f));
		Build.Solid("skyFireBallLocation", "Untagged", new Vector3(10f, -50f, 0f), new Vector3(1f, 1f, 1f));
		// Eight walk-in points A to H at x = -7 + 2i, so -7 to 7, facing the player. Above each, a
		// fireball point high over the field points mostly down.
		for (int i = 0; i < 8; i++)
		{
			Build.Obj("spawnPosition" + (char)('A' + i), new Vector3(-7f + 2f * i, 0.5f, 30f)).transform.rotation = Quaternion.LookRotation(new Vector3(0f, 0f, -1f));
			Build.Obj("spawnFireBallPosition" + (char)('A' + i), new Vector3(-7f + 2f * i, 20f, 15f)).transform.rotation = Quaternion.LookRotation(new Vector3(0f, -1f, 0.3f));
		}
		for (int i = 1; i <= 8; i++)
			Build.Solid("loom" + i, "TheLoom", new Vector3(i % 2 == 0 ? 12f + i : -12f - i, 1f, 8f + 2f * i), new Vector3(1f, 2f, 1f));
		Build.Obj("barrel1", new Vector3(9f, 0.25f, 8f));
		Build.Obj("barrel2", new Vector3(4f, 0.25f, 15f));

		// The HUD buttons take slots 0 to 7 in this order.
		Build.Button("pauseButton");
		Build.Button("resumeButton");
		Build.Button("quitPlayButton", "exitToLevelButton");
		Build.Button("weaponLeft");
		Build.Button("weaponRight");
		Build.Button("thunderSwitch", "skillThunder");
		Build.Button("tornadoSwitch", "skillTornado");
		Build.Button("SkyFireBallSwitch", "skillFireBall");

		// Prefabs are registered before any scene script, so Wire hands each script's same-named
		// field the prefab. Their own scripts are wired in prefab mode, so any GameObject field
		// they miss becomes a new blank prefab.
		Build.Prefab("skyFireBall", "Untagged", null, typeof(skyFireBall));
		Build.Prefab("spider", "PseudoSpider", new Vector3(1f, 1f, 1f), typeof(spiderScript));
		Build.Prefab("spiderRage", "PseudoSpiderRageTurbo", new Vector3(1f, 1f, 1f), typeof(spiderRageTurboScript));
		Build.Prefab("warrior", "Warrier3DsMax", new Vector3(1f, 1f, 1f), typeof(orcScript));
		Build.Prefab("warriorIron", "Warrier3DsMaxNoWeaponIron", new Vector3(1f, 1f, 1f), typeof(orcIronScript));
		Build.Prefab("demonMini", "demon3dsMaxMini", new Vector3(1f, 1f, 1f), typeof(demonMiniScript));
		Build.Prefab("TheLoomDamage", "Untagged", null, typeof(theLoomSound));
		// True only for index 20, "Level 8", the last spawner in the list.
		if (spawner == typeof(spawnSpiderLandLevel76))
		{
			// the boss of "Level 8" stands in the field from the start; the spawner's waves run while it lives
			Build.Prefab("ball", "kingball", new Vector3(1f, 1f, 1f), typeof(Game2_KingBall));
			// The king faces -z, toward the barrier, from 18 units behind it.
			GameObject king = Build.Solid("demon3dsMaxMiniKING", "demon3dsMax", new Vector3(0f, 0.5f, 20f), new Vector3(1f, 1f, 1f));
			king.transform.rotation = Quaternion.LookRotation(new Vector3(0f, 0f, -1f));
			Build.Script<demonMiniScript1>(king);
		}
		// This order is the weapon index that Game2_Player reads from weaponChoice.
		GameObject[] bullets = {
			Build.Prefab("rifleBullet", "bullet", new Vector3(0.3f, 0.3f, 1.5f), typeof(Game2_Bullet)),
			Build.Prefab("shotGunBlast", "shotLocation", new Vector3(2f, 2f, 2f), typeof(Game2_ShotGunBlast)),
			Build.Prefab("laserBullet", "bulletLaser", new Vector3(0.3f, 0.3f, 1.5f), typeof(Game2_LaserBullet)),
			Build.Prefab("rocket", "innerbulletRocketLauncher", new Vector3(0.5f, 0.5f, 1.5f), typeof(Game2_Rocket)) };

		Build.Script<speedManagerScript>(Build.Obj("SpeedManager", new Vector3(0f, -100f, 0f)));
		Build.Script<skillManager>(Build.Obj("SkillManager", new Vector3(0f, -100f, 0f)));
		Build.Script<weaponManager>(Build.Obj("WeaponManager", new Vector3(0f, -100f, 0f)));
		// Picked by the level index, since the pause and props scripts are one per level.
		Build.Script(Build.Obj("Pause", new Vector3(0f, -100f, 0f)), pauses[level]);
		Build.Script(Build.Obj("Props", new Vector3(0f, -100f, 0f)), props[level]);
		// Nine layouts for 21 levels, so they wrap: level 9 gets 9 % 9 = 0, platform10, and level
		// 20 gets 20 % 9 = 2, platform12.
		Build.Script(Build.Obj("Layout", new Vector3(0f, -100f, 0f)), platforms[level % platforms.Length]);
		Build.Script(Build.Obj("Spawner", new Vector3(0f, -100f, 0f)), spawner);
		// the player comes last, so that it sees the weapon and skill buttons marked before it shoots
		Build.Script<Game2_Player>(Build.Obj("Player", new Vector3(0f, 2f, -1f))).weaponBullet = bullets;
	}
}
