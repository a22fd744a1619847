using System;
using System.Globalization;
using System.IO;
using UnityEngine;

// The start: does the engine's part of a Unity build. It loads build index 0 of the build list,
// then reads the player's commands, one a line, until the input ends or the game quits:
//   tap NAME, drag NAME to NAME, wait SECONDS, back
public static class Program {

	static void Main () {
		Start (Console.Out);
		string line;
		// Quit is checked before each read, so no command is read once the game has quit.
		while (!Engine.Quit && (line = Console.ReadLine ()) != null) {
			Command (line);
		}
	}

	public static void Start (TextWriter output) {
		Engine.Reset (output);
		Scenes.Register ();
		Engine.Load (0);
	}

	public static void Command (string line) {
		line = line.Trim ();
		if (line.StartsWith ("tap ")) {
			Engine.Tap (line.Substring (4).Trim ());
		} else if (line.StartsWith ("drag ") && line.IndexOf (" to ") > 4) {
			// The test above wants " to " past index 4, so "drag to x", which names no item, falls
			// through to the usage line. The first " to " splits, so an item name cannot contain
			// it.
			int to = line.IndexOf (" to ");
			Engine.Drag (line.Substring (5, to - 5).Trim (), line.Substring (to + 4).Trim ());
		} else if (line.StartsWith ("wait ") && float.TryParse (line.Substring (5), NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) {
			// The invariant culture reads "wait 0.5" the same under any system locale. A number
			// that fails to parse falls through to the usage line.
			Engine.Wait (seconds);
		} else if (line == "back") {
			Engine.Back ();
		} else if (line.Length > 0) {
			Console.Error.WriteLine ("commands: tap NAME, drag NAME to NAME, wait SECONDS, back");
		}
	}
}
