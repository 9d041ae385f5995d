// What every test starts from: a fresh process of the start, driven by the start's own commands.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
	public static void Start()
	{
		Engine.Reset();
		Scenes.Register();
	}

	public static void Do(params string[] commands)
	{
		for (int i = 0; i < commands.Length; i += 2) Program.Run(commands[i], commands[i + 1]);
	}

	public static bool Logged(string text)
	{
		return Engine.log.Exists(line => line.Contains(text));
	}
}
