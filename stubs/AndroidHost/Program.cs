// The host: plays Android's part for the app. It loads the app, starts its launcher activity and
// reads commands, one a line, from standard input (see README): screen, tap #n, tap TEXT,
// hold #n, set #n VALUE, back, start NAME, install PACKAGE, ads fill, ads nofill, quit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using StandIns;

namespace AndroidHost
{
	/// <summary>
	/// Text commands become calls on AndroidSystem, and the posted queue is drained after each
	/// command; an exception from a command is printed and the host keeps running. Screen walks the
	/// content view depth first, numbering every shown view. Tap, hold and set look up #n in that
	/// last numbering, or else the first shown TextView whose escaped text matches the argument.
	/// Tap and hold then act on the nearest clickable or long-clickable view, the target itself or
	/// an ancestor. Main reads until end of input or a stopping command, and sends quit itself when
	/// input ends.
	/// </summary>
	public class Host
	{
		readonly List<View> numbered = new List<View> ();
		readonly TextWriter output;

		/// <summary>Installs the app with its files beside this program and the given data folder, and starts its launcher.</summary>
		public Host (string dataDirectory, TextWriter output)
		{
			this.output = output;
			HostLog.Printed += line => this.output.WriteLine (line);
			var app = Assembly.Load ("TownAndCountry");
			AndroidSystem.Install (app, AppContext.BaseDirectory, Path.GetFullPath (dataDirectory));
			AndroidSystem.StartLauncher ();
			AndroidSystem.RunPosted ();
		}

		public bool Running => AndroidSystem.Current != null;

		/// <summary>Runs one command; false when the host should stop.</summary>
		public bool Execute (string line)
		{
			var words = line.Trim ().Split (new [] { ' ' }, 2);
			var argument = words.Length > 1 ? words [1].Trim () : "";
			try {
				switch (words [0]) {
				case "": return true;
				case "quit":
					AndroidSystem.MoveToBackground ();
					return false;
				case "screen": Screen (); break;
				case "tap": Tap (argument); break;
				case "hold": Hold (argument); break;
				case "set": Set (argument); break;
				case "back":
					if (!AndroidSystem.Back ()) {
						output.WriteLine ("the app has closed");
						return false;
					}
					break;
				case "start": Start (argument); break;
				case "install": AndroidSystem.InstallPackage (argument); break;
				case "ads": StandIns.Ads.Fill = argument == "fill"; break;
				default: output.WriteLine ("unknown command: " + words [0]); break;
				}
				AndroidSystem.RunPosted ();
			} catch (Exception e) {
				output.WriteLine ("error: " + e.GetType ().Name + ": " + e.Message);
				output.WriteLine (e.StackTrace?.Split ('\n').FirstOrDefault ()?.Trim ());
			}
			return true;
		}

		static string Escape (string text) => (text ?? "").Replace ("\r", "").Replace ("\n", "\\n");

		/// <summary>Visible, not transparent, and not moved off the screen.</summary>
		static bool Shown (View view)
		{
			if (view.Visibility != ViewStates.Visible || view.Alpha <= 0)
				return false;
			float x = 0, y = 0;
			for (var v = view; v != null; v = v.Parent as View) {
				x += v.X;
				y += v.Y;
			}
			var screen = Android.Content.Res.Resources.System.DisplayMetrics;
			return x < screen.WidthPixels && y < screen.HeightPixels && x + Math.Max (view.Width, 1) > 0 && y + Math.Max (view.Height, 1) > 0;
		}

		/// <summary>The current activity, every visible view with its number, then the dialog.</summary>
		public void Screen ()
		{
			numbered.Clear ();
			var activity = AndroidSystem.Current;
			var flags = activity.Window.Flags.HasFlag (WindowManagerFlags.KeepScreenOn) ? " (screen kept on)" : "";
			output.WriteLine ("activity: " + activity.GetType ().Name + flags);
			Print (activity.FindViewById<View> (Android.Resource.Id.Content), 0);
			var dialog = AndroidSystem.Dialog as AlertDialog;
			if (dialog != null)
				output.WriteLine ("dialog: \"" + Escape (dialog.Title) + "\" \"" + Escape (dialog.Message) + "\" " + string.Join (" ", dialog.ButtonTexts.Select (b => "[" + b + "]")));
		}

		void Print (View view, int depth)
		{
			if (!Shown (view))
				return;
			numbered.Add (view);
			var line = new string (' ', depth * 2) + "#" + numbered.Count + " " + view.GetType ().Name;
			if (view.ContentDescription != null)
				line += " (" + view.ContentDescription + ")";
			if (view is CheckBox check)
				line += check.Checked ? " [x]" : " [ ]";
			if (view is TextView text && text.Text.Length > 0)
				line += " \"" + Escape (text.Text) + "\"";
			if (view is SeekBar seekBar)
				line += " " + seekBar.Progress + "/" + seekBar.Max;
			var canvas = new Canvas ();
			view.Draw (canvas);
			if (canvas.Drawn.Count > 0)
				line += " drew: " + string.Join (", ", canvas.Drawn);
			output.WriteLine (line);
			if (view is ViewGroup group)
				for (var i = 0; i < group.ChildCount; i++)
					Print (group.GetChildAt (i), depth + 1);
		}

		static IEnumerable<View> Visible (View view)
		{
			if (!Shown (view))
				yield break;
			yield return view;
			if (view is ViewGroup group)
				for (var i = 0; i < group.ChildCount; i++)
					foreach (var child in Visible (group.GetChildAt (i)))
						yield return child;
		}

		View Find (string argument)
		{
			if (argument.StartsWith ("#") && int.TryParse (argument.Substring (1), out var n) && n >= 1 && n <= numbered.Count)
				return numbered [n - 1];
			if (argument.StartsWith ("#"))
				throw new ArgumentException ("no view " + argument + " on the last screen");
			return Visible (AndroidSystem.Current.FindViewById<View> (Android.Resource.Id.Content)).FirstOrDefault (v => v is TextView t && Escape (t.Text) == argument);
		}

		void Tap (string argument)
		{
			if (AndroidSystem.Dialog is AlertDialog dialog) {
				if (!dialog.Tap (argument))
					output.WriteLine ("a dialog is open: tap one of its buttons or go back");
				return;
			}
			var view = Find (argument);
			if (view == null) {
				output.WriteLine ("nothing shows \"" + argument + "\"");
				return;
			}
			for (var v = view; v != null; v = v.Parent as View) {
				if (v.Clickable) {
					v.PerformClick ();
					return;
				}
			}
			output.WriteLine ("nothing happens");
		}

		void Hold (string argument)
		{
			var view = Find (argument);
			for (var v = view; v != null; v = v.Parent as View) {
				if (v.HasLongClick) {
					v.PerformLongClick ();
					return;
				}
			}
			output.WriteLine ("nothing happens");
		}

		void Set (string argument)
		{
			var parts = argument.Split (' ');
			if (Find (parts [0]) is SeekBar seekBar)
				seekBar.SetProgress (int.Parse (parts [1]), true);
			else
				output.WriteLine ("not a slider: " + parts [0]);
		}

		/// <summary>Starts an activity as another app would, by class name or intent action, and prints the result it sets.</summary>
		void Start (string name)
		{
			var type = AndroidSystem.AppAssembly.GetTypes ().FirstOrDefault (t => t.Name == name && typeof (Activity).IsAssignableFrom (t));
			var intent = type == null ? new Android.Content.Intent (name) : new Android.Content.Intent (null, type);
			if (type == null && AndroidSystem.FindActivityForAction (name) == null) {
				output.WriteLine ("no activity for " + name);
				return;
			}
			var activity = AndroidSystem.Launch (type ?? AndroidSystem.FindActivityForAction (name), intent);
			if (activity.IsFinishing) {
				var result = AndroidSystem.LastResult;
				output.WriteLine ("result: " + result.Code + (result.Data == null ? "" : " " + result.Data.Describe ()));
			}
		}
	}

	static class Program
	{
		static int Main (string[] args)
		{
			var data = Path.Combine (Path.GetTempPath (), "townandcountry-" + Guid.NewGuid ().ToString ("N"));
			for (var i = 0; i < args.Length - 1; i++)
				if (args [i] == "--data")
					data = args [i + 1];
			var host = new Host (data, Console.Out);
			string line;
			while ((line = Console.ReadLine ()) != null && host.Execute (line)) {
			}
			if (line == null)
				host.Execute ("quit");
			return 0;
		}
	}
}
