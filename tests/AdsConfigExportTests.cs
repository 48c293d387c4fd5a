/*
 * Runs the host program with scripted commands and checks the "ad:" lines it prints. The cases
 * cover the banner chain order set by the config weights, the house banner shown at the end of the
 * chain, interstitial fallback after a solve, AATKit being retried on a later level, a downloaded
 * config being kept only when well formed, and the exporter. HostRun.Program takes a data
 * directory and commands and returns the printed output, which the tests search with regular
 * expressions. A data directory reused across calls in one test carries config and progress
 * between the runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
	/// <summary>The banner chain, interstitials, the downloaded config and the export, through the host program.</summary>
	public class AdsConfigExportTests
	{
		static string DataWithConfig (string config)
		{
			// The config is written to files/config.txt before launch, so the program starts with
			// those weights.
			var data = HostRun.NewDataDirectory ();
			Directory.CreateDirectory (Path.Combine (data, "files"));
			File.WriteAllText (Path.Combine (data, "files", "config.txt"), config);
			return data;
		}

		/// <summary>
		/// Keeps only the lines starting with "ad:", trimmed, in the order they were printed.
		/// </summary>
		static string[] AdLines (string output) => output.Split ('\n').Where (l => l.StartsWith ("ad:")).Select (l => l.Trim ()).ToArray ();

		/// <summary>
		/// Opens Tents puzzle 1 from the puzzle list.
		/// </summary>
		static readonly string[] openTents = { "tap Puzzles", "tap Tents", "tap Tents 1" };

		[Theory]
		[InlineData ("admob=100\nfacebook=0\naatkit=0", "AdMob banner,AATKit TC_Android_Banner,Facebook banner")]
		[InlineData ("admob=0\nfacebook=0\naatkit=100", "AATKit TC_Android_Banner,Facebook banner,AdMob banner")]
		[InlineData ("admob=0\nfacebook=0\naatkit=0", "AATKit TC_Android_Banner,Facebook banner,AdMob banner")]
		public void BannerChainFollowsTheWeightsAndEndsOnTheHouseBanner (string config, string order)
		{
			var output = HostRun.Program (DataWithConfig (config), openTents.Concat (new [] { "screen" }).ToArray ());
			// AATKit entries are expected to end in "no ad" and the others in "no fill"; for
			// example, "AATKit TC_Android_Banner" becomes "ad: AATKit TC_Android_Banner no ad".
			// With admob=100, AdMob comes first; with all weights at zero, the order is the same
			// as with aatkit=100.
			Assert.Equal (order.Split (',').Select (n => "ad: " + n + (n.StartsWith ("AATKit") ? " no ad" : " no fill")), AdLines (output));
			// The last view printed under CustomViewGroup must be the CustomImageView house
			// banner.
			Assert.EndsWith ("CustomImageView", Regex.Match (output, @"CustomViewGroup\n(.*)\n*$").Groups [1].Value.Trim ());
		}

		[Fact]
		public void FilledBannerStaysAndFacebookBacksOffAfterAnError ()
		{
			// With "ads fill" given first, the first network loads, so only one ad line appears.
			var output = HostRun.Program (DataWithConfig ("admob=100\nfacebook=0\naatkit=0"), new [] { "ads fill" }.Concat (openTents).ToArray ());
			Assert.Equal (new [] { "ad: AdMob banner loaded" }, AdLines (output));
			// The expected list holds only the three lines from the first opening; after going
			// back and reopening, no second Facebook attempt appears.
			output = HostRun.Program (DataWithConfig ("admob=0\nfacebook=100\naatkit=0"), openTents.Concat (new [] { "back" }).Concat (openTents).ToArray ());
			Assert.Equal (new [] { "ad: Facebook banner no fill", "ad: AATKit TC_Android_Banner no ad", "ad: AdMob banner no fill" }, AdLines (output));
		}

		/// <summary>The taps that solve Tents puzzle number, on the page as the screen shows it.</summary>
		static List<string> SolveTents (int number, string screen)
		{
			// Each line of the file is one puzzle, numbered from 1, with fields split by ';'.
			// Field 1 is the board size and field 3 is the solution, where 'C' marks a tent.
			var puzzle = File.ReadAllLines (Path.Combine (AppContext.BaseDirectory, "Assets", "Puzzles", "BigTents.txt")) [number - 1].Split (';');
			var size = int.Parse (puzzle [1]);
			var taps = new List<string> ();
			for (var i = 0; i < puzzle [3].Length; i++)
				if (puzzle [3] [i] == 'C') {
					// The solution index maps to (row, column) as (i / size, i % size); for size
					// 6, index 14 is tile (2,2). The tile's screen number is then read from the
					// dump.
					var tile = Regex.Match (screen, @"#(\d+) BoardTile \(" + i / size + "," + i % size + @"\)").Groups [1].Value;
					taps.Add ("tap #" + tile);
					// Two taps turn an undecided tile into a tent.
					taps.Add ("tap #" + tile);
				}
			return taps;
		}

		[Fact]
		public void InterstitialsFallBackInTurnAndAShownOneResetsTheTimeout ()
		{
			// The screens are captured in fresh data directories only to learn tile numbers, and
			// the later runs reuse those numbers.
			var screen1 = HostRun.Program (HostRun.NewDataDirectory (), openTents.Concat (new [] { "screen" }).ToArray ());
			var screen2 = HostRun.Program (HostRun.NewDataDirectory (), "tap Puzzles", "tap Tents", "tap Tents 2", "screen");
			var output = HostRun.Program (HostRun.NewDataDirectory (), openTents.Concat (new [] { "screen" }).Concat (SolveTents (1, screen1)).ToArray ());
			// With no ad filling, the solve triggers three interstitial failures, one for each
			// network in turn.
			Assert.Equal (3, AdLines (output).Count (l => l.Contains ("interstitial no fill") || l.Contains ("TC_Android_Interstitial no ad")));
			// Level 1 is solved with fill and its interstitial is shown; the player then moves on
			// to Tents 2 and solves it too.
			output = HostRun.Program (DataWithConfig ("admob=100\nfacebook=0\naatkit=0"), new [] { "ads fill" }.Concat (openTents).Concat (new [] { "screen" }).Concat (SolveTents (1, screen1))
				.Concat (new [] { "tap Just fireworks !", "tap Solved ! Next puzzle", "screen" }).Concat (SolveTents (2, screen2)).ToArray ());
			Assert.Equal (2, Regex.Matches (output, "toast: Solved !").Count);
			// The banner loads once on each level.
			Assert.Equal (2, Regex.Matches (output, "ad: AdMob banner loaded").Count);
			Assert.Matches (@"CustomImageView\n\s*#\d+ AdView\n[a-z]", output.Substring (output.IndexOf ("\"Tents 2\"")));
			// Exactly one ad line ends with "shown", so no interstitial is shown after level 2.
			Assert.Single (AdLines (output), l => l.EndsWith ("shown"));
			// Nothing interstitial-related is printed after the last solve.
			Assert.DoesNotContain (AdLines (output.Substring (output.LastIndexOf ("toast: Solved !"))), l => l.Contains ("nterstitial"));
		}

		[Fact]
		public void AATKitIsTriedAgainOnALaterLevel ()
		{
			var screen1 = HostRun.Program (HostRun.NewDataDirectory (), openTents.Concat (new [] { "screen" }).ToArray ());
			var screen2 = HostRun.Program (HostRun.NewDataDirectory (), "tap Puzzles", "tap Tents", "tap Tents 2", "screen");
			// Ads fill through level 1, and "ads nofill" is given before Tents 2 is opened.
			var output = HostRun.Program (DataWithConfig ("admob=0\nfacebook=0\naatkit=100"), new [] { "ads fill" }.Concat (openTents).Concat (new [] { "screen" })
				.Concat (SolveTents (1, screen1)).Concat (new [] { "tap Just fireworks !", "back", "ads nofill", "tap Tents 2", "screen" }).Concat (SolveTents (2, screen2)).ToArray ());
			// Only the ad lines printed from the "Please note" toast onward are kept, which covers
			// level 2.
			var level2 = AdLines (output.Substring (output.IndexOf ("toast: Please note")));
			Assert.Equal ("ad: AATKit TC_Android_Banner no ad", level2 [0]);
			Assert.Contains ("ad: AATKit TC_Android_Interstitial no ad", level2);
			// Level 2 shows three interstitial attempts, one of them AATKit.
			Assert.Equal (3, level2.Count (l => l.Contains ("nterstitial")));
		}

		[Fact]
		public void DownloadedConfigIsKeptAndAMalformedOneIsNot ()
		{
			// The config URL is read from the config_url string resource, so the listener answers
			// the address the program requests.
			var url = System.Xml.Linq.XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Resources", "values", "strings.xml")).Root
				.Elements ("string").First (e => (string)e.Attribute ("name") == "config_url").Value;
			var listener = new HttpListener ();
			// HttpListener prefixes must end in '/', so the URL is cut after its last slash.
			listener.Prefixes.Add (url.Substring (0, url.LastIndexOf ('/') + 1));
			listener.Start ();
			var served = "admob=0\nfacebook=0\naatkit=100\nreviewed=1\n";
			// Each request is answered with the current value of served, so changing served later
			// changes later responses.
			Task.Run (() => {
				while (listener.IsListening) {
					var context = listener.GetContext ();
					var body = System.Text.Encoding.UTF8.GetBytes (served);
					context.Response.OutputStream.Write (body, 0, body.Length);
					context.Response.Close ();
				}
			});
			try {
				var data = HostRun.NewDataDirectory ();
				var kept = Path.Combine (data, "files", "config.txt");
				// The program runs until the downloaded config file exists, then prints the
				// screen.
				HostRun.Program (data, () => File.Exists (kept), "screen");
				Assert.Equal (served, File.ReadAllText (kept));
				// facebook=x is malformed, so this response must not replace the kept config.
				served = "admob=100\nfacebook=x\n";
				var output = HostRun.Program (data, openTents.Concat (new [] { "screen" }).ToArray ());
				// AATKit still comes first, which shows the earlier aatkit=100 config is still in
				// effect.
				Assert.StartsWith ("ad: AATKit", AdLines (output) [0]);
				Assert.Contains ("CustomImageView drew: image LogicGamesBanner", output);
				// Tapping the house banner, found by its screen number, sends an ACTION_VIEW
				// intent with a market link.
				Assert.Contains ("intent: action=android.intent.action.VIEW data=market://details?id=com.ixvelor.logicgames",
					HostRun.Program (data, openTents.Concat (new [] { "tap Hint", "screen", "tap #" + Regex.Match (output, @"#(\d+) CustomImageView drew: image LogicGamesBanner").Groups [1].Value }).ToArray ()));
			} finally {
				// Stopping in finally releases the listener prefix even when an assert fails.
				listener.Stop ();
			}
		}

		[Fact]
		public void ExportWritesEveryStartedPuzzleAndReturnsItsUri ()
		{
			var data = HostRun.NewDataDirectory ();
			var progress = Path.Combine (data, "files", "progress");
			Directory.CreateDirectory (progress);
			// One status is left at its defaults and one is solved with a board, so both kinds are
			// exported.
			var statuses = new Dictionary<string, byte[]> {
				["BigTents.1"] = new TownAndCountry.PuzzleStatus ().ToBytes (),
				["CityPlanner.3"] = new TownAndCountry.PuzzleStatus { Solved = true, SolvedBoard = "ABC" }.ToBytes (),
			};
			foreach (var status in statuses)
				File.WriteAllBytes (Path.Combine (progress, status.Key + ".status"), status.Value);
			// The exporter activity is started directly by its component name.
			var output = HostRun.Program (data, "start com.ixvelor.townandcountry.exporter");
			Assert.Contains ("grant: content://com.ixvelor.townandcountry.fileprovider/export/tc.export to com.ixvelor.townandcountrypro", output);
			Assert.Contains ("result: Ok type=misc/tc clip=content://com.ixvelor.townandcountry.fileprovider/export/tc.export", output);
			var read = new Dictionary<string, byte[]> ();
			// The export is a sequence of records: a length-prefixed key, an Int32 byte count,
			// then that many bytes. Keys are the status file names without ".status".
			using (var reader = new BinaryReader (File.OpenRead (Path.Combine (data, "files", "export", "tc.export"))))
				while (reader.BaseStream.Position < reader.BaseStream.Length)
					read [reader.ReadString ()] = reader.ReadBytes (reader.ReadInt32 ());
			// Assert.Equal compares the dictionaries by key and byte content.
			Assert.Equal (statuses, read);
		}
	}
}
