// The start: Unity's part in the game. Builds the scenes in code (Scenes.cs), runs the commands in its arguments
// as frames of the stand-in engine, then prints what happened.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	const string Usage = "usage: play [scene NAME | touch TAG | touch X,Y | move DX,DY | release DX,DY | click TEXT | wait SECONDS | prefs KEY=VALUE | screen WxH | show NAME] ...";

	static int Main(string[] args)
	{
		Scenes.Register();
		try
		{
			for (int i = 0; i < args.Length; i++)
			{
				string what = args[i];
				string arg = i + 1 < args.Length ? args[++i] : throw new ArgumentException(what + " needs a value");
				Run(what, arg);
			}
		}
		catch (Exception e) when (e is ArgumentException || e is FormatException)
		{
			Console.Error.WriteLine(e.Message);
			Console.Error.WriteLine(Usage);
			return 2;
		}
		for (int i = 0; i < Engine.log.Count; i++)
			if (!Between(i)) Console.WriteLine(Engine.log[i]);
		return 0;
	}

	// a text that keeps changing (a reload bar's "N%") is printed where a run of changes starts and where it ends
	static bool Between(int i)
	{
		string line = Engine.log[i];
		int at = line.IndexOf(" = ");
		if (!line.Substring(9).StartsWith("text ") || at < 0) return false;
		string what = line.Substring(9, at - 9);
		Func<int, bool> near = step =>
		{
			for (int k = i + step; k >= 0 && k < Engine.log.Count; k += step)
				if (Engine.log[k].Substring(9).StartsWith(what + " = "))
					return Math.Abs(Seconds(Engine.log[k]) - Seconds(line)) < 0.5f;
			return false;
		};
		return near(-1) && near(1);
	}

	static float Seconds(string line)
	{
		return float.Parse(line.Substring(0, 7), CultureInfo.InvariantCulture);
	}

	public static void Run(string what, string arg)
	{
		switch (what)
		{
			case "scene": Engine.LoadLevel(arg); Engine.Frame(); break;
			case "touch": Build.Touch(arg); break;
			case "move": Build.Finger(TouchPhase.Moved, arg); break;
			case "release": Build.Finger(TouchPhase.Ended, arg); break;
			case "click": Engine.Log("click \"" + arg + "\""); Engine.Click(arg); Engine.Frame(); break;
			case "wait": Engine.Run(float.Parse(arg, CultureInfo.InvariantCulture)); break;
			case "prefs": Prefs(arg); break;
			case "screen": Screen.width = int.Parse(arg.Split('x')[0]); Screen.height = int.Parse(arg.Split('x')[1]); break;
			case "show": Engine.Log(Build.Describe(arg)); break;
			default: throw new ArgumentException("unknown command " + what);
		}
	}

	// a saved setting as the game keeps it: whole numbers as int, others with a point as float, the rest as text
	static void Prefs(string arg)
	{
		int eq = arg.IndexOf('=');
		if (eq < 1) throw new ArgumentException("prefs takes KEY=VALUE");
		string key = arg.Substring(0, eq), value = arg.Substring(eq + 1);
		int n;
		float f;
		if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) PlayerPrefs.SetInt(key, n);
		else if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) PlayerPrefs.SetFloat(key, f);
		else PlayerPrefs.SetString(key, value);
	}
}
