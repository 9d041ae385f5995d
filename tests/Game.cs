// What every test starts from: a fresh process of the start, driven by the start's own commands.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
	public static void Start()
	{
		// The engine state is shared, so each test starts with a reset and tests run one at a
		// time.
		Engine.Reset();
		Scenes.Register();
	}

	// a level as the game reaches it: the menu's first run writes the defaults, then the level loads
	public static void Level(string name, params string[] prefs)
	{
		Start();
		Do("scene", "MenuScene");
		// Prefs are written after the menu's defaults, so they override them.
		foreach (string p in prefs) Do("prefs", p);
		Do("scene", name);
	}

	public static GameObject Find(string name)
	{
		return Build.Named(name);
	}

	public static T Script<T>(string name) where T : Component
	{
		return Find(name).GetComponent<T>();
	}

	public static void Do(params string[] commands)
	{
		// Commands come in name/value pairs; an odd count throws on the last name.
		for (int i = 0; i < commands.Length; i += 2) Program.Run(commands[i], commands[i + 1]);
	}

	public static TheoryData<int> Numbers(int count)
	{
		TheoryData<int> data = new TheoryData<int>();
		for (int i = 0; i < count; i++) data.Add(i);
		return data;
	}

	public static bool Logged(string text)
	{
		return Engine.log.Exists(line => line.Contains(text));
	}
}
