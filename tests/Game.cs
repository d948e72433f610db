using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine and the game keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the example with typed commands from a fresh start, as a new run of the game would begin.
/// </summary>
public abstract class Game
{
	public const string Splash = "wait 17.1\n";

	protected Game()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		AudioListener.pause = false;
		RCC_Settings.instance = new RCC_Settings();
		EASY_LS.LevelSelected = NORMAL_LS.LevelSelected = HARD_LS.LevelSelected = 0;
		Femalecollision.DropPassenger = false;
	}

	protected static string Run(string commands)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			Program.Run(new StringReader(commands));
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	/// <summary>
	/// From the start to a level chosen in the menu, through one frame of its scene.
	/// </summary>
	protected static string Level(string difficulty, string script, string level)
	{
		return Splash + "click MainMenu Play\nclick MainMenu career\nclick MainMenu " + difficulty + "\nclick " + script + " " + level + "\nwait 0.1\n";
	}

	protected static string Easy(string level)
	{
		return Level("easy", "EASY_LS", level);
	}

	protected static int Count(string output, string line)
	{
		return output.Split('\n').Count(l => l == line);
	}

	protected static GameObject Object(string name)
	{
		return Engine.objects.Find(o => o.name == name);
	}
}
