/*
 * Plays puzzles through the host program. Each test first runs the program to print a board and
 * reads each tile's screen number from it, then runs again in the same data directory with tap
 * commands built from the puzzle file's solution. Puzzle reads a file line, Tiles maps solution
 * indexes to screen numbers, Taps works out how many taps each tile needs, and TapCommands turns
 * both into commands. Tile picks the printed line of a single tile, so asserts can check what it
 * drew.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Plays puzzles through the host program as a player would: opens them from the list, reads
	/// the tiles' numbers from the screen, and taps.
	/// </summary>
	public class BoardTests
	{
		/// <summary>
		/// Maps the names shown in the puzzle list to file names under Assets/Puzzles.
		/// </summary>
		static readonly Dictionary<string, string> files = new Dictionary<string, string> {
			["Tents"] = "BigTents", ["Holiday Island"] = "HolidayIsland", ["Skyscrapers"] = "Skyscrapers",
			["Big Skyscrapers"] = "BigSkyscrapers", ["Sumscrapers"] = "Sumscrapers", ["City Planner"] = "CityPlanner",
		};

		static string[] Puzzle (string game, int number)
		{
			// The line for a 1-based puzzle number, split into fields by ';'.
			return File.ReadAllLines (Path.Combine (AppContext.BaseDirectory, "Assets", "Puzzles", files [game] + ".txt")) [number - 1].Split (';');
		}

		/// <summary>
		/// "screen" at the end prints the opened board, so tile numbers can be read from it.
		/// </summary>
		static string[] Open (string game, int number) => new [] { "tap Puzzles", "tap " + game, "tap " + game + " " + number, "screen" };

		/// <summary>The screen number of each inner tile, by its index in the solution string.</summary>
		static Dictionary<int, int> Tiles (string screen, string game, int size)
		{
			// Only Tents and Holiday Island boards have no clue border; the other games have one,
			// so their inner tile (1,1) is solution index 0.
			var offset = game == "Tents" || game == "Holiday Island" ? 0 : 1;
			var tiles = new Dictionary<int, int> ();
			foreach (Match m in Regex.Matches (screen, @"#(\d+) \w*BoardTile \((\d+),(\d+)\)")) {
				int row = int.Parse (m.Groups [2].Value) - offset, column = int.Parse (m.Groups [3].Value) - offset;
				// Skips border clue tiles outside 0..size-1 and keeps the first match when a
				// position repeats.
				if (row >= 0 && row < size && column >= 0 && column < size && !tiles.ContainsKey (row * size + column))
					tiles [row * size + column] = int.Parse (m.Groups [1].Value);
			}
			return tiles;
		}

		/// <summary>How many taps from undecided give each tile its solution (tiles left undecided are left out).</summary>
		static Dictionary<int, int> Taps (string game, string[] puzzle, bool inverted = false)
		{
			var result = new Dictionary<int, int> ();
			string solution;
			switch (game) {
			case "Tents":
				solution = puzzle [3];
				for (var i = 0; i < solution.Length; i++)
					if (solution [i] == 'C') result [i] = inverted ? 1 : 2;
				break;
			case "Holiday Island":
				solution = puzzle [2];
				for (var i = 0; i < solution.Length; i++)
					if (solution [i] == '#') result [i] = 2;
				break;
			case "City Planner":
				solution = puzzle [3];
				for (var i = 0; i < solution.Length; i++)
					if (solution [i] != '.' && (puzzle [4].Length == 0 || puzzle [4] [i] == ' ')) result [i] = 2 + solution [i] - 'A';
				break;
			default:
				solution = puzzle [4];
				// Sumscrapers lists its givens as space-separated tokens, while the other games
				// use one character per tile, with a space meaning empty. Each empty tile gets as
				// many taps as its digit, so '3' takes three taps.
				var givens = game == "Sumscrapers" ? puzzle [2].Split (' ') : puzzle [2].Select (c => c == ' ' ? "" : c.ToString ()).ToArray ();
				for (var i = 0; i < solution.Length; i++)
					if (givens [i] == "") result [i] = solution [i] - '0';
				break;
			}
			return result;
		}

		static List<string> TapCommands (Dictionary<int, int> tiles, Dictionary<int, int> taps)
		{
			var commands = new List<string> ();
			foreach (var tap in taps)
				commands.AddRange (Enumerable.Repeat ("tap #" + tiles [tap.Key], tap.Value));
			return commands;
		}

		/// <summary>
		/// The space after the number keeps "#1 " from matching tile "#12"; the matched line ends
		/// with what that tile drew.
		/// </summary>
		static string Tile (string screen, int number) => Regex.Match (screen, @"(?m)^\s*#" + number + " .*$").Value;

		[Theory]
		[InlineData ("Tents")]
		[InlineData ("Holiday Island")]
		[InlineData ("Skyscrapers")]
		[InlineData ("Big Skyscrapers")]
		[InlineData ("Sumscrapers")]
		[InlineData ("City Planner")]
		public void EachPuzzleTypeIsSolvedByTaps (string game)
		{
			var data = HostRun.NewDataDirectory ();
			var puzzle = Puzzle (game, 1);
			// The first run only reads tile numbers; the second run replays the same opening
			// commands and then taps.
			var tiles = Tiles (HostRun.Program (data, Open (game, 1)), game, int.Parse (puzzle [1]));
			// After solving, the fireworks are dismissed and the test goes back to the list twice
			// before printing the screen.
			var commands = Open (game, 1).Concat (TapCommands (tiles, Taps (game, puzzle))).Concat (new [] { "screen", "tap Just fireworks !", "back", "back", "screen" });
			var output = HostRun.Program (data, commands.ToArray ());
			Assert.Contains ("toast: Solved !", output);
			Assert.Contains ("sound: fireworks", output);
			Assert.Contains ("dialog: \"Music Preferences\"", output);
			Assert.Contains ("\"1\\nSolved\"", output);
			// The puzzle list then marks the puzzle as "- solved".
			Assert.Contains ("\"" + game + " 1 - solved\"", HostRun.Program (data, "tap Puzzles", "tap " + game, "screen"));
		}

		[Fact]
		public void ListSwitchesGameTypesAndOpensAPuzzle ()
		{
			var data = HostRun.NewDataDirectory ();
			// The first run leaves City Planner selected, and the next run's list still shows City
			// Planner puzzles.
			HostRun.Program (data, "tap Puzzles", "tap City Planner");
			var output = HostRun.Program (data, "tap Puzzles", "screen", "tap City Planner 2", "screen");
			Assert.Contains ("\"City Planner 3\"", output);
			Assert.Contains ("activity: CityPlannerBoardPage", output);
			Assert.Contains ("\"City Planner 2\"", output.Substring (output.IndexOf ("activity: CityPlannerBoardPage")));
		}

		[Fact]
		public void ProgressIsSavedAndResumedAfterARestart ()
		{
			var data = HostRun.NewDataDirectory ();
			var puzzle = Puzzle ("Skyscrapers", 1);
			var tiles = Tiles (HostRun.Program (data, Open ("Skyscrapers", 1)), "Skyscrapers", 4);
			// Two taps set tile 0 to 2. Holding tile 1 opens a note picker whose buttons reach the
			// board size of 4 but not 5, and "?" is chosen there.
			var notes = HostRun.Program (data, Open ("Skyscrapers", 1).Concat (new [] { "tap #" + tiles [0], "tap #" + tiles [0], "hold #" + tiles [1], "screen", "tap ?", "back", "screen" }).ToArray ());
			Assert.Contains ("SimpleButton \"4\"", notes);
			Assert.DoesNotContain ("SimpleButton \"5\"", notes);
			// The restarted program offers to resume the puzzle, and the board comes back with the
			// value and the note saved before.
			var output = HostRun.Program (data, "screen", "tap Resume Skyscrapers 1", "screen");
			Assert.Contains ("\"Resume Skyscrapers 1\"", output);
			var board = output.Substring (output.IndexOf ("activity: SkyscrapersBoardPage"));
			Assert.EndsWith ("drew: text 2", Tile (board, tiles [0]));
			Assert.EndsWith ("drew: text ?", Tile (board, tiles [1]));
			Assert.Contains ("\"Skyscrapers 1 - started\"", HostRun.Program (data, "tap Puzzles", "tap Skyscrapers", "screen"));
		}

		[Fact]
		public void HintSetsTheFirstWrongTileAndIsGoneWhenHintsAreDisabled ()
		{
			var data = HostRun.NewDataDirectory ();
			var puzzle = Puzzle ("Tents", 1);
			var tiles = Tiles (HostRun.Program (data, Open ("Tents", 1)), "Tents", 6);
			// The first '.' in the solution is a wrong place for a tent, and two taps put one
			// there. The two hints are then expected to turn that tile into a dot and set the
			// first tent.
			var wrong = puzzle [3].IndexOf ('.');
			var tent = puzzle [3].IndexOf ('C');
			var output = HostRun.Program (data, Open ("Tents", 1).Concat (new [] { "tap #" + tiles [wrong], "tap #" + tiles [wrong], "tap Hint", "tap Hint", "screen" }).ToArray ());
			var board = output.Substring (output.LastIndexOf ("activity:"));
			Assert.EndsWith ("drew: text •", Tile (board, tiles [wrong]));
			Assert.EndsWith ("drew: image TileContent_tent", Tile (board, tiles [tent]));
			// Turning hints off in Settings is kept, so the reopened puzzle has no Hint button.
			output = HostRun.Program (data, "tap Settings", "tap Disable Hints", "back", "tap Puzzles", "tap Tents", "tap Tents 1", "screen");
			Assert.DoesNotContain ("\"Hint\"", output);
		}

		[Fact]
		public void InvertTapOrderPutsTheTentFirstAndKeepsSavedBoards ()
		{
			var data = HostRun.NewDataDirectory ();
			var puzzle = Puzzle ("Tents", 2);
			var tiles = Tiles (HostRun.Program (data, Open ("Tents", 2)), "Tents", 7);
			int tent = puzzle [3].IndexOf ('C'), dot = puzzle [3].IndexOf ('.');
			// The earlier session uses the normal order: two taps make a tent and one tap makes a
			// dot.
			HostRun.Program (data, Open ("Tents", 2).Concat (new [] { "tap #" + tiles [tent], "tap #" + tiles [tent], "tap #" + tiles [dot] }).ToArray ());
			// With the order inverted, one tap makes a tent; the tent already placed is left out,
			// so it is not tapped again.
			var taps = Taps ("Tents", puzzle, true);
			taps.Remove (tent);
			var output = HostRun.Program (data, new [] { "tap Settings", "tap Invert Tap Order", "back", "tap Puzzles", "tap Tents 2 - started", "screen" }
				.Concat (TapCommands (tiles, taps)).ToArray ());
			var board = output.Substring (output.IndexOf ("activity: BigTentsBoardPage"));
			Assert.EndsWith ("drew: image TileContent_tent", Tile (board, tiles [tent]));
			Assert.EndsWith ("drew: text •", Tile (board, tiles [dot]));
			Assert.Contains ("toast: Solved !", output);
		}

		[Fact]
		public void CityPlannerDrawsTheDotAndNotesAsText ()
		{
			var data = HostRun.NewDataDirectory ();
			var tiles = Tiles (HostRun.Program (data, Open ("City Planner", 1)), "City Planner", 4);
			// One tap makes a dot, and holding then choosing "H" sets a note, both drawn as text.
			var output = HostRun.Program (data, Open ("City Planner", 1).Concat (new [] { "tap #" + tiles [1], "hold #" + tiles [2], "tap H", "screen" }).ToArray ());
			var board = output.Substring (output.LastIndexOf ("activity:"));
			Assert.DoesNotContain ("error:", output);
			Assert.EndsWith ("drew: text •", Tile (board, tiles [1]));
			Assert.EndsWith ("drew: text H", Tile (board, tiles [2]));
		}

		[Fact]
		public void CityPlannerKeepsItsImagesWhenAnEarlierPageIsReleased ()
		{
			// InProcess keeps one program alive across calls, and Current is the page being shown
			// at that moment.
			HostRun.InProcess ("tap Puzzles", "tap City Planner", "tap City Planner 1");
			var first = StandIns.AndroidSystem.Current;
			HostRun.InProcess ("back", "tap City Planner 2");
			// The garbage collector releases the page that went back while the next one is shown.
			first.Dispose ();
			var output = HostRun.InProcess ("screen", "back", "back");
			Assert.Contains ("activity: CityPlannerBoardPage", output);
			Assert.Contains ("drew: image TileContent_", output);
			Assert.DoesNotContain ("error:", output);
		}

		[Fact]
		public void SolvedPuzzleIsNotChangedByTaps ()
		{
			var data = HostRun.NewDataDirectory ();
			var puzzle = Puzzle ("Sumscrapers", 3);
			var tiles = Tiles (HostRun.Program (data, Open ("Sumscrapers", 3)), "Sumscrapers", 5);
			// Skyscrapers 1 is started first so there is a puzzle to resume. Sumscrapers 3 is then
			// solved, and tile 0 is tapped once more afterwards.
			var output = HostRun.Program (data, new [] { "tap Puzzles", "tap Skyscrapers", "tap Skyscrapers 1", "back", "back" }.Concat (Open ("Sumscrapers", 3))
				.Concat (TapCommands (tiles, Taps ("Sumscrapers", puzzle))).Concat (new [] { "tap #" + tiles [0], "screen" }).ToArray ());
			Assert.Contains ("toast: Solved !", output);
			// The extra tap leaves tile 0 showing its solution digit.
			Assert.EndsWith ("drew: text " + puzzle [4] [0], Tile (output.Substring (output.LastIndexOf ("activity:")), tiles [0]));
			Assert.Contains ("drew: text 13", output);
			// The resume entry still names Skyscrapers 1 after another puzzle has been solved.
			Assert.Contains ("\"Resume Skyscrapers 1\"", HostRun.Program (data, "screen"));
		}

		[Theory]
		[InlineData ("Tents", "drew: image TileContent_tent")]
		[InlineData ("Holiday Island", "drew: image Images/TileContent/sea.png")]
		[InlineData ("Skyscrapers", "drew: text {0}")]
		[InlineData ("Big Skyscrapers", "drew: text {0}")]
		[InlineData ("Sumscrapers", "drew: text {0}")]
		[InlineData ("City Planner", "drew: image TileContent_{1}")]
		public void HintPutsRightTheFirstTileEachPageChecks (string game, string expected)
		{
			var data = HostRun.NewDataDirectory ();
			var puzzle = Puzzle (game, 1);
			var size = int.Parse (puzzle [1]);
			var tiles = Tiles (HostRun.Program (data, Open (game, 1)), game, size);
			// The hint is expected to fill the tile with the lowest index among those that need
			// taps.
			var first = Taps (game, puzzle).Keys.Min ();
			var solution = game == "City Planner" || game == "Tents" ? puzzle [3] : game == "Holiday Island" ? puzzle [2] : puzzle [4];
			var output = HostRun.Program (data, Open (game, 1).Concat (new [] { "tap Hint", "screen" }).ToArray ());
			var images = new [] { "home", "trees", "fountain", "store" };
			// {0} is the solution character and {1} is the image for a letter from 'A' to 'D'; for
			// example, 'B' gives "trees".
			var text = string.Format (expected, solution [first], solution [first] >= 'A' ? images [solution [first] - 'A'] : "");
			Assert.EndsWith (text, Tile (output.Substring (output.LastIndexOf ("activity:")), tiles [first]));
		}

		[Fact]
		public void HolidayIslandCluesAboveNineAreLetters ()
		{
			var output = HostRun.Program (HostRun.NewDataDirectory (), Open ("Holiday Island", 4));
			Assert.Contains ("BoardTile (0,5) drew: image Images/128/tent.png, text 10", output);
		}
	}
}
