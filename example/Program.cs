// The host's part of the game: registers the scenes, loads the first one (the splash), runs the engine loop and plays
// the commands read from standard input (see README).
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		// The PlayerPrefs file is the first argument, or else a fixed file in the temp folder.
		// Host.Reset has to run before the scenes are registered and the splash is loaded, because
		// both act on the host's fresh state.
		string prefs = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "hexarena.prefs");
		Console.WriteLine("PlayerPrefs: " + prefs);
		Host.Reset(prefs);
		Scenes.RegisterAll();
		Application.LoadLevel("Splash");
		string line;
		// Commands are read one line at a time until standard input ends; end of input returns 0.
		while ((line = Console.ReadLine()) != null)
		{
			// Splits into at most two parts, a command word and the rest of the line, so "mouse 10
			// 20" gives "mouse" and "10 20". Blank lines and lines starting with # are skipped.
			string[] w = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#")) continue;
			string arg = w.Length > 1 ? w[1].Trim() : "";
			switch (w[0])
			{
				// Numbers are parsed with the invariant culture, so "0.5" reads the same in any
				// locale. A malformed number throws and ends the program.
				case "wait": Host.Wait(float.Parse(arg, CultureInfo.InvariantCulture)); break;
				// hold, release and mouse each run one frame after changing input, so the game
				// sees the new state before the next command.
				case "hold": Host.SetKey(Key(arg), true); Host.Frame(); break;
				case "release": Host.SetKey(Key(arg), false); Host.Frame(); break;
				case "tap": Host.Tap(Key(arg)); break;
				case "mouse":
					string[] xy = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (xy.Length != 2) { Console.WriteLine("mouse takes X Y: " + line); break; }
					Host.SetMouse(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture));
					Host.Frame();
					break;
				case "scroll": Host.Scroll(float.Parse(arg, CultureInfo.InvariantCulture)); break;
				case "point": if (!Host.Point(arg)) Console.WriteLine("no such object on screen: " + arg); else Host.Frame(); break;
				case "click": if (!Host.Click(arg)) Console.WriteLine("no such object on screen: " + arg); break;
				case "screen": Console.Write(Host.ScreenText()); break;
				default: Console.WriteLine("unknown command: " + line); break;
			}
		}
		return 0;
	}

	static KeyCode Key(string name)
	{
		// A single digit maps to the matching number-row key by offset, so "3" gives Alpha0 + 3,
		// which is Alpha3. Any other name is parsed case-insensitively as a KeyCode name, so
		// "return" works, and an unknown name throws.
		if (name.Length == 1 && char.IsDigit(name[0])) return KeyCode.Alpha0 + (name[0] - '0');
		return (KeyCode)Enum.Parse(typeof(KeyCode), name, true);
	}
}
