using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// the engine stand-in is one per process
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// A new start of the game through the example: its build list and its commands. Do returns the
// lines that the commands wrote, that is what the player saw and heard.
class Player {

	readonly StringWriter output = new StringWriter ();
	int read;

	public Player (string scene = null) {
		// SceneNumber is static, so without this it would carry over from the test before.
		LoadingScene.SceneNumber = 0;	// as in a new process
		Program.Start (output);
		if (scene != null) {
			Visit (scene);
		}
	}

	// goes to a scene of the build list, as the levels before it would
	public void Visit (string scene) {
		SceneManager.LoadScene (scene);
		Engine.Frame ();
		// Do with no commands consumes the lines the visit wrote, so the next Do returns only its
		// own.
		Do ();
	}

	public List<string> Do (params string[] commands) {
		foreach (string command in commands) {
			Program.Command (command);
		}
		string[] lines = output.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		// read counts the lines already returned, so each call returns only the new ones; empty
		// lines are dropped.
		List<string> written = new List<string> (lines[read..]);
		read = lines.Length;
		return written;
	}

	public static void InOrder (List<string> lines, params string[] expected) {
		int at = 0;
		foreach (string line in expected) {
			// Each expected line must come after the last match, and lines in between are allowed.
			int found = lines.IndexOf (line, at);
			Assert.True (found >= 0, "not seen in order: " + line + "\n--- seen:\n" + string.Join ("\n", lines));
			at = found + 1;
		}
	}
}
