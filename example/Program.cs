/*
 * Runs the game without a display, driven by text: Run resets the quit flag and makes every scene
 * load print its index and build that scene's objects. It then loads scene 0 and reads one command
 * a line until the input ends or the game asks to quit. Each command acts on the engine's object
 * list directly, and its results come out as printed lines, so a whole run can be checked as text.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// The host: does the engine's part for the game's scripts. Loads scene 0, then takes the player's
/// commands, one a line, and runs the frames.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Run(Console.In);
	}

	public static void Run(TextReader input)
	{
		Engine.quit = false;
		Engine.onLoad = level =>
		{
			Console.WriteLine("scene " + level);
			Scenes.Build(level);
		};
		Engine.Load(0);
		string line;
		while (!Engine.quit && (line = input.ReadLine()) != null)
		{
			string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length > 0)
				Command(word);
		}
		if (Engine.quit)
			Console.WriteLine("quit");
	}

	static void Command(string[] word)
	{
		switch (word[0])
		{
		case "wait":
			// Seconds become whole 0.02 s frames, rounded: "wait 0.5" runs 25 frames and "wait
			// 2.9" runs 145. The invariant culture keeps the decimal point fixed, and a quit
			// mid-wait stops the frames.
			for (int frames = (int)Math.Round(double.Parse(word[1], CultureInfo.InvariantCulture) / Engine.frameTime); frames > 0 && !Engine.quit; frames--)
				Engine.Frame();
			break;
		case "click":
			// The button is found by its script's type name, not the object's name: "click
			// CanvasControl Pause" calls Pause on the first active object that holds a
			// CanvasControl.
			GameObject button = Engine.objects.Find(o => o.activeSelf && o.GetComponent(word[1]) != null);
			if (button == null)
				Console.WriteLine("no active " + word[1]);
			else if (!Engine.Call(button.GetComponent(word[1]), word[2]))
				Console.WriteLine("no " + word[1] + "." + word[2]);
			break;
		case "key":
			Engine.Press((KeyCode)Enum.Parse(typeof(KeyCode), word[1]));
			break;
		case "enter":
		case "exit":
		case "hit":
			Touch(word[0], word[1]);
			break;
		case "show":
			for (int i = 1; i < word.Length; i++)
				Show(word[i]);
			break;
		default:
			Console.WriteLine("unknown command " + word[0]);
			break;
		}
	}

	/// <summary>
	/// The bus drives into, out of or against the active object that has the tag.
	/// </summary>
	static void Touch(string how, string tag)
	{
		GameObject bus = GameObject.FindGameObjectWithTag("Player");
		GameObject other = GameObject.FindGameObjectWithTag(tag);
		if (bus == null || other == null)
		{
			Console.WriteLine("no active " + (bus == null ? "Player" : tag));
			return;
		}
		string message = how == "enter" ? "OnTriggerEnter" : how == "exit" ? "OnTriggerExit" : "OnCollisionEnter";
		// Triggers get the other object's Collider and a hit gets a new Collision pointing at it.
		// The other object is looked up by tag, so "hit damage" finds the object tagged damage.
		object with = how == "hit" ? new Collision { gameObject = other } : other.GetComponent<Collider>();
		bus.SendMessage(message, with);
	}

	static void Show(string name)
	{
		GameObject shown = Engine.objects.Find(o => o.name == name);
		if (shown == null)
		{
			Console.WriteLine("no " + name);
			return;
		}
		string text = name + (shown.activeSelf ? " active" : " inactive");
		UnityEngine.UI.Image image = shown.GetComponent<UnityEngine.UI.Image>();
		if (image != null)
			text += " fill " + image.fillAmount.ToString("0.##", CultureInfo.InvariantCulture) + (image.enabled ? " on" : " off");
		Console.WriteLine(text);
	}
}
