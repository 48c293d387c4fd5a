// Stand-in for Android.App of Mono.Android: the application, activities run in process with
// their lifecycle, dialogs and toasts shown by the host, and StandIns.AndroidSystem, which
// plays the system's part (the app's package and files, the back stack, intents that leave
// the app, the installed packages).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
		public string[] Categories { get; set; }
	}

	public enum Result
	{
		Canceled = 0, Ok = -1, FirstUser = 1
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		static Application current;

		/// <summary>The application of this process, made on first use as Android makes it before any activity.</summary>
		public static Context Context => current ?? (current = new Application ());

		public override Context ApplicationContext => this;
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextWrapper
	{
		/// <summary>The window content that SetContentView and AddContentView fill (android.R.id.content).</summary>
		internal FrameLayout Content;
		internal bool Finishing;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;

		public Activity ()
		{
			Content = new FrameLayout (this) { Id = Android.Resource.Id.Content };
			Window = new Window ();
		}

		public Application Application => (Application)Android.App.Application.Context;
		public Intent Intent { get; set; } = new Intent ();
		public Window Window { get; }
		public IWindowManager WindowManager => StandIns.AndroidSystem.WindowManager;
		public string Title { get; set; }
		public bool IsFinishing => Finishing;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }

		internal void PerformCreate () => OnCreate (null);
		internal void PerformStart () => OnStart ();
		internal void PerformResume () => OnResume ();
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () => OnDestroy ();

		public void SetContentView (int layoutResId)
		{
			SetContentView (StandIns.LayoutInflater.Inflate (this, layoutResId));
		}

		public void SetContentView (View view)
		{
			Content.RemoveAllViews ();
			Content.AddView (view);
		}

		public void AddContentView (View view, ViewGroup.LayoutParams layoutParams)
		{
			Content.AddView (view, layoutParams);
		}

		public T FindViewById<T> (int id) where T : View => Content.FindViewById<T> (id);

		public void Finish ()
		{
			StandIns.AndroidSystem.Finish (this);
		}

		public void SetResult (Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}
	}

	public class Dialog : Java.Lang.Object
	{
		public void Dismiss ()
		{
			if (StandIns.AndroidSystem.Dialog == this)
				StandIns.AndroidSystem.Dialog = null;
		}
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	/// <summary>A dialog as the host shows it: title, message and buttons.</summary>
	public class AlertDialog : Dialog
	{
		internal string TitleText, MessageText;
		internal readonly List<(string Text, int Which, EventHandler<DialogClickEventArgs> Handler)> Buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)> ();

		public string Title => TitleText;
		public string Message => MessageText;
		public IEnumerable<string> ButtonTexts => Buttons.Select (b => b.Text);

		/// <summary>Taps a button: its handler runs and the dialog closes.</summary>
		public bool Tap (string text)
		{
			var button = Buttons.FirstOrDefault (b => b.Text == text);
			if (button.Text == null)
				return false;
			Dismiss ();
			button.Handler?.Invoke (this, new DialogClickEventArgs (button.Which));
			return true;
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog = new AlertDialog ();

			public Builder (Context context)
			{
			}

			public Builder SetTitle (string title)
			{
				dialog.TitleText = title;
				return this;
			}

			public Builder SetMessage (string message)
			{
				dialog.MessageText = message;
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Buttons.Add ((text, -1, handler));
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Buttons.Add ((text, -2, handler));
				return this;
			}

			public AlertDialog Show ()
			{
				StandIns.AndroidSystem.Dialog = dialog;
				return dialog;
			}
		}
	}
}

namespace Android
{
	public static class Resource
	{
		public static class Id
		{
			public const int Content = 16908290;
		}
	}
}

namespace StandIns
{
	using Android.App;

	/// <summary>
	/// The system around the app: its package (from the manifest), its files (assets, resources)
	/// and data folder, the activities on the back stack, the dialog shown, the packages installed.
	/// </summary>
	public static class AndroidSystem
	{
		static readonly List<Activity> stack = new List<Activity> ();
		static Activity creating;

		public static Assembly AppAssembly { get; private set; }
		public static string AppDirectory { get; private set; }
		public static string DataDirectory { get; private set; }
		public static string PackageName { get; private set; } = "android";
		public static int VersionCode { get; private set; }
		public static string VersionName { get; private set; }
		public static XDocument Manifest { get; private set; }
		public static HashSet<string> InstalledPackages { get; } = new HashSet<string> ();
		public static AlertDialog Dialog { get; internal set; }
		public static Activity Current => stack.LastOrDefault ();
		public static IWindowManager WindowManager { get; } = new WindowManagerImpl ();

		static readonly Queue<Action> posted = new Queue<Action> ();

		/// <summary>Queues work for the main thread, as a Handler or an SDK callback does.</summary>
		public static void Post (Action action) => posted.Enqueue (action);

		/// <summary>Runs what was posted, and what that posts, until nothing is left (the host does after each command).</summary>
		public static void RunPosted ()
		{
			while (posted.Count > 0)
				posted.Dequeue () ();
		}

		/// <summary>Sets the app up (its assembly, the folder its files were copied to, the data folder), reading its manifest.</summary>
		public static void Install (Assembly app, string appDirectory, string dataDirectory)
		{
			AppAssembly = app;
			AppDirectory = appDirectory;
			DataDirectory = dataDirectory;
			Directory.CreateDirectory (dataDirectory);
			XNamespace android = "http://schemas.android.com/apk/res/android";
			Manifest = XDocument.Load (Path.Combine (appDirectory, "Properties", "AndroidManifest.xml"));
			PackageName = (string)Manifest.Root.Attribute ("package");
			VersionCode = (int?)Manifest.Root.Attribute (android + "versionCode") ?? 1;
			VersionName = (string)Manifest.Root.Attribute (android + "versionName");
			InstalledPackages.Add (PackageName);
			var installed = Path.Combine (dataDirectory, "installed_packages.txt");
			if (File.Exists (installed))
				InstalledPackages.UnionWith (File.ReadAllLines (installed));
		}

		/// <summary>Another app is on the device from now on (kept in the data folder, as the device keeps it).</summary>
		public static void InstallPackage (string packageName)
		{
			InstalledPackages.Add (packageName);
			File.AppendAllLines (Path.Combine (DataDirectory, "installed_packages.txt"), new [] { packageName });
		}

		/// <summary>Starts the activity marked MainLauncher.</summary>
		public static Activity StartLauncher ()
		{
			var launcher = AppAssembly.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			return Launch (launcher, new Intent ());
		}

		public static Type FindActivityForAction (string action)
		{
			return AppAssembly?.GetTypes ().FirstOrDefault (t => t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (action)));
		}

		/// <summary>Creates the activity and runs its lifecycle; the one it covers is paused, then stopped.</summary>
		public static Activity Launch (Type type, Intent intent)
		{
			var previous = Current;
			previous?.PerformPause ();
			var activity = (Activity)Activator.CreateInstance (type, true);
			activity.Intent = intent;
			stack.Add (activity);
			creating = activity;
			try {
				activity.PerformCreate ();
			} finally {
				creating = null;
			}
			if (activity.Finishing) {
				stack.Remove (activity);
				activity.PerformDestroy ();
				previous?.PerformResume ();
				return activity;
			}
			activity.PerformStart ();
			activity.PerformResume ();
			previous?.PerformStop ();
			if (previous != null && previous.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true) {
				stack.Remove (previous);
				previous.PerformDestroy ();
			}
			return activity;
		}

		internal static void Finish (Activity activity)
		{
			activity.Finishing = true;
			LastResult = (activity.ResultCode, activity.ResultData);
			if (!stack.Contains (activity) || activity == creating)
				return;
			var wasCurrent = Current == activity;
			stack.Remove (activity);
			if (wasCurrent)
				activity.PerformPause ();
			var next = Current;
			if (wasCurrent && next != null) {
				next.PerformStart ();
				next.PerformResume ();
			}
			activity.PerformStop ();
			activity.PerformDestroy ();
		}

		/// <summary>The result the last finished activity set.</summary>
		public static (Result Code, Intent Data) LastResult { get; private set; }

		/// <summary>The back key: closes the dialog, else finishes the current activity. False once no activity is left.</summary>
		public static bool Back ()
		{
			if (Dialog != null) {
				Dialog = null;
				return true;
			}
			var current = Current;
			if (current != null)
				Finish (current);
			return Current != null;
		}

		/// <summary>
		/// An intent that no activity of the app takes: another app gets it (the app is paused and
		/// stopped while it shows, and the user comes back at once), or none can.
		/// </summary>
		internal static void LeaveApp (Intent intent)
		{
			var target = intent.Action == Intent.ActionChooser ? intent.ChooserTarget : intent;
			if (target.Package != null && !InstalledPackages.Contains (target.Package))
				throw new ActivityNotFoundException ("No Activity found to handle " + target.Describe ());
			if (target.Type == "message/rfc822" && !InstalledPackages.Any (p => p.Contains ("mail")))
				throw new ActivityNotFoundException ("No Activity found to handle " + target.Describe ());
			HostLog.Print ("intent: " + intent.Describe ());
			var current = Current;
			if (current != null) {
				current.PerformPause ();
				current.PerformStop ();
				current.PerformStart ();
				current.PerformResume ();
			}
		}

		/// <summary>The user leaves the app (home): the current activity is paused and stopped.</summary>
		public static void MoveToBackground ()
		{
			Current?.PerformPause ();
			Current?.PerformStop ();
		}

		class WindowManagerImpl : Java.Lang.Object, IWindowManager
		{
			public Display DefaultDisplay { get; } = new Display ();
		}
	}
}
