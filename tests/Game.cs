using System;
using System.IO;
using Xunit;

// The game keeps its settings in statics, as Unity does: one game at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The console, started as by a player who starts the game for the first time.</summary>
class Game {
	readonly StringWriter output = new StringWriter();
	
	public Game() {
		GlobalValues.game_start_sound = true;
		Console.SetOut(output);
		Player.Load("start");
		Type();
	}
	
	/// <summary>Types the commands; returns what was printed since the last call, a line each.</summary>
	public string[] Type(params string[] commands) {
		foreach (string command in commands)
			Player.Command(command);
		string[] lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
		output.GetStringBuilder().Clear();
		return lines;
	}
}
