using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// the game keeps its state in static fields: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// runs the game as a player does: Play's scenes and commands
public abstract class Game
{
	/// <summary>
	/// xUnit builds a new instance per test, so this resets the shared static state each test
	/// starts from.
	/// </summary>
	protected Game()
	{
		// Numbers print and parse with '.' whatever the machine's culture, which Figure and the
		// compared texts rely on.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Main.i = 1;
		Main.Money = 7000;
		Main.NameCity = "brino";
		Main.CarNumber = 1;
		Main.Language = "eng";
	}

	protected static string Load(string scene)
	{
		return Capture(() => Play.Load(scene));
	}

	protected static string Run(params string[] commands)
	{
		return Capture(() =>
		{
			foreach (string command in commands)
				Play.Command(command);
		});
	}

	static string Capture(Action play)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			play();
		}
		finally
		{
			// Restored in finally so a failing command leaves later output uncaptured.
			Console.SetOut(console);
		}
		return output.ToString();
	}

	// what "show" lists after "active: " (the shown objects that hold no script) or "playing: " (the sounds)
	protected static string[] Listed(string label)
	{
		foreach (string line in Run("show").Split('\n'))
			if (line.StartsWith(label + ": "))
				return line.Substring(label.Length + 2).TrimEnd().Split(", ");
		// A label not listed gives an empty list, so Active is then false.
		return new string[0];
	}

	protected static bool Active(string name)
	{
		return Array.IndexOf(Listed("active"), name) >= 0;
	}

	protected static string Text(string name)
	{
		return GameObject.scene.Find(o => o.name == name).GetComponent<Text>().text;
	}

	// what "show <Script>" prints, as numbers where they are
	protected static float Figure(string script, string field)
	{
		foreach (string line in Run("show " + script).Split('\n'))
			if (line.StartsWith(field + " = "))
				return float.Parse(line.Substring(field.Length + 3), CultureInfo.InvariantCulture);
		// A field the script doesn't print throws rather than reading as zero.
		throw new KeyNotFoundException(script + "." + field);
	}
}
