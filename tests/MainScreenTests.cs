/*
 * Checks that the in-process host's main screen shows the app title, its four entries and both
 * counts, with the puzzle total taken from the bundled puzzle files.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
	public class MainScreenTests
	{
		[Fact]
		public void StartShowsTheMainScreenWithTheCounts ()
		{
			// Each non-empty line of every file under Assets/Puzzles counts as one puzzle.
			var puzzles = Directory.GetFiles (Path.Combine (System.AppContext.BaseDirectory, "Assets", "Puzzles"))
				.Sum (f => File.ReadAllLines (f).Count (l => l.Length > 0));
			var screen = HostRun.InProcess ("screen");
			Assert.Contains ("activity: MainActivity", screen);
			// A label that breaks its line appears in the dump with a literal backslash and n.
			foreach (var text in new [] { "Town & Country", "Puzzles", "Instructions", "Settings", "Info", puzzles + "\\nPuzzles", "0\\nSolved" })
				Assert.Contains ("\"" + text + "\"", screen);
		}
	}
}
