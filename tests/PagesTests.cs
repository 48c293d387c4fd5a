/*
 * Drives the app through the host to check its settings, Pro, instructions and info pages, the
 * sister-game prompts, sharing and the recount of solved puzzles. Some tests use the single shared
 * in-process host, so what one test changes there is still in place for the next. Others start the
 * host program, often several times on one data folder, so that a later run shows what an earlier
 * one saved. DataWith seeds a folder with stored preferences, and Number reads a view's number
 * from a screen dump so that views with no text can be tapped.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Graphics.Drawables;
using Android.Views;
using StandIns;
using Xunit;

namespace Tests
{
	/// <summary>Settings, Pro, instructions, info, sister games, share and recount, through the host.</summary>
	public class PagesTests
	{
		/// <summary>A data folder whose preferences hold these whole numbers, as a device that ran the app before.</summary>
		static string DataWith (params (string Key, int Value)[] values)
		{
			var data = HostRun.NewDataDirectory ();
			Directory.CreateDirectory (Path.Combine (data, "shared_prefs"));
			// The file is a map of int elements, so ("SolvedCount", 13) is written as <int
			// name="SolvedCount" value="13" />.
			File.WriteAllText (Path.Combine (data, "shared_prefs", "com.ixvelor.townandcountry_preferences.xml"),
				"<map>" + string.Concat (values.Select (v => "<int name=\"" + v.Key + "\" value=\"" + v.Value + "\" />")) + "</map>");
			return data;
		}

		/// <summary>
		/// Returns the digits after # on the first dump line that also contains the pattern, or an
		/// empty string if no line matches; for example, "#7 SeekBar 10/100" with "SeekBar" gives
		/// "7".
		/// </summary>
		static string Number (string screen, string pattern) => Regex.Match (screen, @"#(\d+) [^\n]*" + Regex.Escape (pattern)).Groups [1].Value;

		[Fact]
		public void InstructionsAndInfoShowTheirTexts ()
		{
			// Both pages print into one output, and each back leaves the page the tap before it
			// opened.
			var output = HostRun.InProcess ("tap Instructions", "screen", "back", "tap Info", "screen", "back");
			foreach (var game in new [] { "Tents", "Holiday Island", "Skyscrapers", "Big Skyscrapers", "Sumscrapers", "City Planner" })
				Assert.Contains ("\"" + game + "\"", output);
			Assert.Contains ("no 2 by 2 block is all sea", output);
			Assert.Contains ("activity: InfoPage", output);
			Assert.Contains ("\"Town & Country 2.0\"", output);
		}

		[Fact]
		public void LightThemeRecoloursTheMainScreenOnReturn ()
		{
			HostRun.InProcess ("tap Settings", "tap Light Theme", "back");
			var content = AndroidSystem.Current.FindViewById<View> (TownAndCountry.Resource.Id.contentView);
			Assert.Equal (Android.Graphics.Color.White, ((ColorDrawable)content.Background).Color);
			// A second tap turns the light theme off again, so the same view must be black once
			// the main screen resumes.
			HostRun.InProcess ("tap Settings", "tap Light Theme", "back");
			Assert.Equal (Android.Graphics.Color.Black, ((ColorDrawable)content.Background).Color);
		}

		[Fact]
		public void SettingsWorkAndAreKeptAcrossARestart ()
		{
			var data = HostRun.NewDataDirectory ();
			// The first run only dumps the settings page, to learn the numbers of views that have
			// no text of their own.
			var screen = HostRun.Program (data, "tap Settings", "screen");
			// The colour choice is tapped as the view numbered two past the one showing Notes
			// Colour.
			var output = HostRun.Program (data, "tap Settings", "screen", "tap #" + Number (screen, "Button \"1\""), "set #" + Number (screen, "SeekBar") + " 53",
				"tap No Screen Timeout", "tap #" + (int.Parse (Number (screen, "Notes Colour\"")) + 2), "tap Invert Tap Order", "tap Disable Hints",
				"tap I like Fireworks !", "tap ...and music !", "tap Play Games Services (coming up)", "screen", "tap Parks Landscapes");
			Assert.Contains ("sound: 29393__soundmaker3__btn213 (volume 0.5)", output);
			Assert.Contains ("activity: SettingsPage (screen kept on)", output);
			Assert.Contains ("toast: Coming up", output);
			Assert.Contains ("intent: action=android.intent.action.VIEW data=market://details?id=com.ixvelor.parkslandscapes", output);
			// A third run on the same folder must show the saved settings; with the sister game
			// installed, its row now launches it instead of opening the store.
			output = HostRun.Program (data, "install com.ixvelor.parkslandscapes", "tap Settings", "screen", "tap Parks Landscapes", "back", "tap Puzzles", "tap Tents 1", "screen");
			Assert.Contains ("intent: action=android.intent.action.MAIN package=com.ixvelor.parkslandscapes", output);
			Assert.Contains ("Button \"2\"", output);
			Assert.Contains ("SeekBar 53/100", output);
			Assert.Equal (4, Regex.Matches (output, @"CheckBox \[x\]").Count);
			// The board keeps the screen on and has no Hint button, following the No Screen
			// Timeout and Disable Hints taps of the second run.
			Assert.Contains ("activity: BigTentsBoardPage (screen kept on)", output);
			Assert.DoesNotContain ("\"Hint\"", output);
		}

		[Fact]
		public void ProRowOpensTheProPageAndItsStoreListing ()
		{
			var output = HostRun.InProcess ("tap Settings", "tap Town & Country Pro", "screen", "tap Check Pro Version", "back", "back");
			Assert.Contains ("activity: ProPage", output);
			// Check Pro Version shows up only as the logged VIEW intent for the Pro store listing.
			Assert.Contains ("intent: action=android.intent.action.VIEW data=market://details?id=com.ixvelor.townandcountrypro", output);
		}

		[Fact]
		public void MoreGamesNamesTheFirstGameNeitherInstalledNorChecked ()
		{
			var data = DataWith (("SolvedCount", 13));
			// This run only installs the first sister game; the test relies on that install still
			// holding on the next run.
			HostRun.Program (data, "install com.ixvelor.logicgames");
			// The seeded solved count brings up the dialog on the main screen, and its store link
			// skips the installed game for logicgames2.
			var output = HostRun.Program (data, "screen", "tap Yes", "screen", "tap Yes, please !", "back", "screen", "tap Even More Puzzles", "screen");
			Assert.Contains ("dialog: \"More Free Logic Games !\" \"Done with these puzzles ?", output);
			Assert.Contains ("100² Logic Games - The Sequel:", output);
			Assert.Contains ("intent: action=android.intent.action.VIEW data=market://details?id=com.ixvelor.logicgames2", output);
			Assert.Contains ("\"Even More Puzzles\"", output);
			// Only the last page's dump is searched, so Parks Seasons must be named there once
			// logicgames2 has been offered.
			Assert.Contains ("Parks Seasons:", output.Substring (output.LastIndexOf ("activity:")));
			// A further run opens with no dialog, so the prompt is not repeated.
			Assert.DoesNotContain ("dialog:", HostRun.Program (data, "screen"));
		}

		[Fact]
		public void AfterAnUpdatePuzzlesOpensParksLandscapesOnce ()
		{
			var data = DataWith (("LastVersionCode", 1));
			var output = HostRun.Program (data, "tap Puzzles", "screen", "tap Yes, please !", "back", "tap Puzzles", "screen");
			Assert.Contains ("activity: PleaseCheckParksLandscapes", output);
			Assert.Contains ("intent: action=android.intent.action.VIEW data=market://details?id=com.ixvelor.parkslandscapes", output);
			Assert.Contains ("activity: GameBoardListPage", output);
			// The same folder no longer shows the page, and a fresh folder holding LastVersionCode
			// 2 never shows it.
			Assert.DoesNotContain ("PleaseCheckParksLandscapes", HostRun.Program (data, "tap Puzzles", "screen"));
			Assert.DoesNotContain ("PleaseCheckParksLandscapes", HostRun.Program (DataWith (("LastVersionCode", 2)), "tap Puzzles", "screen"));
		}

		[Fact]
		public void ShareFacebookAndEmail ()
		{
			var data = HostRun.NewDataDirectory ();
			// This dump gives the numbers of the image views and has no Facebook image while that
			// app is absent.
			var screen = HostRun.Program (data, "screen");
			Assert.DoesNotContain ("image facebook", screen);
			// Email is tapped before and after an email app is installed, giving the toast first
			// and then the message/rfc822 intent.
			var output = HostRun.Program (data, "screen", "tap #" + Number (screen, "image share"), "tap #" + Number (screen, "image email"),
				"install com.android.email", "tap #" + Number (screen, "image email"), "install com.facebook.katana");
			Assert.Contains ("intent: action=android.intent.action.CHOOSER android.intent.extra.TITLE=Share Town And Country target={action=android.intent.action.SEND type=text/plain android.intent.extra.TEXT=I've solved 0 of 19 #puzzles!", output);
			Assert.Contains ("toast: There are no email clients installed.", output);
			Assert.Contains ("type=message/rfc822 android.intent.extra.EMAIL=[] android.intent.extra.SUBJECT=Check out my score at Town And Country !", output);
			// Facebook was installed only at the end of the last run, so a new dump is needed to
			// find its image.
			screen = HostRun.Program (data, "screen");
			output = HostRun.Program (data, "screen", "tap #" + Number (screen, "image facebook"));
			Assert.Contains ("toast: Please add your own message", output);
			Assert.Contains ("package=com.facebook.katana", output);
		}

		[Fact]
		public void SeventhTapOnSolvedRecountsFromTheSavedProgress ()
		{
			var data = DataWith (("SolvedCount", 5));
			Directory.CreateDirectory (Path.Combine (data, "files", "progress"));
			// Only one puzzle is saved as solved, so a recount from the files disagrees with the
			// stored count of 5.
			File.WriteAllBytes (Path.Combine (data, "files", "progress", "Sumscrapers.2.status"), new TownAndCountry.PuzzleStatus { Solved = true }.ToBytes ());
			var taps = Enumerable.Repeat ("tap 5\\nSolved", 6).ToArray ();
			var output = HostRun.Program (data, taps.Concat (new [] { "screen", "tap 5\\nSolved", "tap Yes", "screen" }).ToArray ());
			// The dump taken after the first six taps must show no dialog.
			Assert.DoesNotContain ("dialog:", output.Substring (0, output.LastIndexOf ("activity:")));
			// The final dump shows the count rebuilt as 1 from the single solved file.
			Assert.Contains ("\"1\\nSolved\"", output.Substring (output.LastIndexOf ("activity:")));
		}
	}
}
