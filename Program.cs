// Plays the engine's part: loads a level's script, then runs one frame for each line of input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program {
	public static void Main(string[] args) {
		// Both sizes come from the arguments only when at least two are given; with one or none
		// the screen is 1280 by 1000.
		Screen.width = args.Length > 1 ? int.Parse(args[0]) : 1280;
		Screen.height = args.Length > 1 ? int.Parse(args[1]) : 1000;
		Application.level = "menu";
		Application.quit = false;
		Input.held.Clear();
		MonoBehaviour script = null;
		string line;
		while (!Application.quit) {
			// The level check comes before reading input, so a level loaded during one frame is
			// built and started before the next line's frame.
			if (Application.level != null) {
				script = Load(Application.level);
				Application.level = null;
				Call(script, "Start");
			}
			if ((line = Console.ReadLine()) == null)
				break;
			string[] words = line.Split(' ');
			// The previous line's keys become last, so GetKeyDown fires only on the first of
			// consecutive lines naming a key; Escape, Escape gives true, then false.
			Input.last = Input.held;
			Input.held = new HashSet<KeyCode>();
			GUI.click = null;
			// Two space-separated words are a click; any other line is tried as a key name, and an
			// empty or unknown line is a frame without input.
			if (words.Length == 2)
				GUI.click = (float.Parse(words[0], CultureInfo.InvariantCulture), float.Parse(words[1], CultureInfo.InvariantCulture));
			else if (Enum.TryParse(line, out KeyCode key))
				Input.held.Add(key);
			Call(script, "Update");
			Call(script, "OnGUI");
		}
	}

	/// <summary>
	/// Any other name, such as main, gives fighterControls.
	/// </summary>
	static MonoBehaviour Load(string level) => level switch {
		"menu" => new menu { skin = new GUISkin(), titleSkin = new GUISkin(), punch = new AudioClip { name = "punch" } },
		"controls" => new controls { skin = new GUISkin() },
		_ => new fighterControls()
	};

	static void Call(MonoBehaviour script, string name) {
		// Non-public methods are found too, and a behaviour without the named method is skipped.
		script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
	}
}
