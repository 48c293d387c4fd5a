// Stand-in for Android.Content, .Content.PM, .Content.Res and Android.Preferences of Mono.Android:
// contexts over the app's real files (assets, resources and the data folder the host gives),
// intents (to an activity of the app, by an intent filter's action, or out of the app),
// preferences kept as files, and the package manager of the manifest and the installed packages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content.PM;
using Android.OS;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using StandIns;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public virtual Context ApplicationContext => Android.App.Application.Context;
		public string PackageName => AndroidSystem.PackageName;
		public PackageManager PackageManager { get; } = new PackageManager ();
		public AssetManager Assets { get; } = new AssetManager ();
		public Resources Resources => Resources.App;
		public Java.IO.File FilesDir => new Java.IO.File (Path.Combine (AndroidSystem.DataDirectory, "files")).Created ();

		public string GetString (int resId) => Resources.GetString (resId);
		public Drawable GetDrawable (int id) => Resources.GetDrawable (id);

		public void StartActivity (Intent intent)
		{
			if (intent.Component != null) {
				AndroidSystem.Launch (intent.Component, intent);
				return;
			}
			var type = intent.Action == null ? null : AndroidSystem.FindActivityForAction (intent.Action);
			if (type != null)
				AndroidSystem.Launch (type, intent);
			else
				AndroidSystem.LeaveApp (intent);
		}

		public void GrantUriPermission (string toPackage, Android.Net.Uri uri, ActivityFlags modeFlags)
		{
			// Only prints the grant for the host; Android's GrantUriPermission records a
			// permission for the package, and nothing here records or checks one.
			HostLog.Print ("grant: " + uri + " to " + toPackage + " (" + modeFlags + ")");
		}
	}

	public class ContextWrapper : Context
	{
	}

	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 1, NewTask = 268435456
	}

	public class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		readonly Bundle extras = new Bundle ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context packageContext, Type type)
		{
			Component = type;
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; private set; }
		public string Package { get; private set; }
		public Type Component { get; }
		public ActivityFlags Flags { get; private set; }
		public ClipData ClipData { get; set; }
		public Bundle Extras => extras.Count == 0 ? null : extras;
		internal Intent ChooserTarget;

		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent PutExtra (string name, string value) { extras.Put (name, value); return this; }
		public Intent PutExtra (string name, string[] value) { extras.Put (name, value); return this; }
		public Intent PutExtra (string name, int value) { extras.Put (name, value); return this; }

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser) { ChooserTarget = target };
			chooser.PutExtra (ExtraTitle, title);
			return chooser;
		}

		/// <summary>The intent as the host prints it.</summary>
		public string Describe ()
		{
			var parts = new List<string> ();
			if (Action != null) parts.Add ("action=" + Action);
			if (Type != null) parts.Add ("type=" + Type);
			if (Data != null) parts.Add ("data=" + Data);
			if (Package != null) parts.Add ("package=" + Package);
			foreach (var key in extras.KeySet ())
				parts.Add (key + "=" + extras.Describe (key));
			if (ChooserTarget != null) parts.Add ("target={" + ChooserTarget.Describe () + "}");
			if (ClipData != null) parts.Add ("clip=" + ClipData.GetItemAt (0).Uri);
			return string.Join (" ", parts);
		}
	}

	public class ClipData : Java.Lang.Object
	{
		readonly Item item;

		public ClipData (string label, string[] mimeTypes, Item item)
		{
			this.item = item;
		}

		/// <summary>
		/// The index is ignored and the single item comes back for any value; Android's ClipData
		/// throws for an index past its item count.
		/// </summary>
		public Item GetItemAt (int index) => item;

		public class Item : Java.Lang.Object
		{
			public Item (Android.Net.Uri uri)
			{
				Uri = uri;
			}

			public Android.Net.Uri Uri { get; }
		}
	}

	public enum FileCreationMode
	{
		Private = 0
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutFloat (string key, float value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutString (string key, string value);
		bool Commit ();
	}

	public interface ISharedPreferences
	{
		bool GetBoolean (string key, bool defValue);
		float GetFloat (string key, float defValue);
		int GetInt (string key, int defValue);
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	/// <summary>Preferences kept in an XML file of the data folder's shared_prefs, as Android keeps them.</summary>
	class FilePreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		readonly Dictionary<string, object> pending = new Dictionary<string, object> ();

		public FilePreferences (string name)
		{
			path = Path.Combine (AndroidSystem.DataDirectory, "shared_prefs", name + ".xml");
			if (!File.Exists (path))
				return;
			foreach (var e in XDocument.Load (path).Root.Elements ()) {
				var key = (string)e.Attribute ("name");
				switch (e.Name.LocalName) {
				case "boolean": values [key] = (bool)e.Attribute ("value"); break;
				case "int": values [key] = (int)e.Attribute ("value"); break;
				case "float": values [key] = (float)e.Attribute ("value"); break;
				case "string": values [key] = e.Value; break;
				}
			}
		}

		/// <summary>
		/// A key stored with another type gives defValue here, where Android's SharedPreferences
		/// throws ClassCastException.
		/// </summary>
		T Get<T> (string key, T defValue) => values.TryGetValue (key, out var v) && v is T t ? t : defValue;
		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public float GetFloat (string key, float defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);
		/// <summary>
		/// Returns the preferences object itself, so every editor shares one set of pending
		/// changes; Android gives a new editor on each Edit call.
		/// </summary>
		public ISharedPreferencesEditor Edit () => this;

		ISharedPreferencesEditor Put (string key, object value) { pending [key] = value; return this; }
		public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
		public ISharedPreferencesEditor PutFloat (string key, float value) => Put (key, value);
		public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
		public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);

		public bool Commit ()
		{
			foreach (var entry in pending) {
				if (entry.Value == null)
					values.Remove (entry.Key);
				else
					values [entry.Key] = entry.Value;
			}
			pending.Clear ();
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			var map = new XElement ("map", values.Select (e => e.Value is string s
				? new XElement ("string", new XAttribute ("name", e.Key), s)
				: new XElement (e.Value is bool ? "boolean" : e.Value is int ? "int" : "float", new XAttribute ("name", e.Key), new XAttribute ("value", e.Value))));
			new XDocument (map).Save (path);
			return true;
		}
	}
}

namespace Android.Preferences
{
	using Android.Content;

	public static class PreferenceManager
	{
		static readonly Dictionary<string, FilePreferences> open = new Dictionary<string, FilePreferences> ();

		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
		{
			var name = AndroidSystem.PackageName + "_preferences";
			if (!open.TryGetValue (AndroidSystem.DataDirectory + name, out var prefs))
				open [AndroidSystem.DataDirectory + name] = prefs = new FilePreferences (name);
			return prefs;
		}
	}
}

namespace Android.Content.PM
{
	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }
		public int VersionCode { get; internal set; }
		public string VersionName { get; internal set; }
	}

	public class ApplicationInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }
	}

	public enum PackageInfoFlags
	{
		None = 0
	}

	/// <summary>Knows the app's own package (from the manifest) and the packages the host was told are installed.</summary>
	public class PackageManager : Java.Lang.Object
	{
		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name) { }
		}

		static void Check (string packageName)
		{
			if (!AndroidSystem.InstalledPackages.Contains (packageName))
				throw new NameNotFoundException (packageName);
		}

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			Check (packageName);
			var own = packageName == AndroidSystem.PackageName;
			// Other installed packages get a fixed VersionCode of 1 and VersionName of "1.0",
			// where Android reports the installed package's real version.
			return new PackageInfo { PackageName = packageName, VersionCode = own ? AndroidSystem.VersionCode : 1, VersionName = own ? AndroidSystem.VersionName : "1.0" };
		}

		public ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags)
		{
			Check (packageName);
			return new ApplicationInfo { PackageName = packageName };
		}

		public Intent GetLaunchIntentForPackage (string packageName)
		{
			if (!AndroidSystem.InstalledPackages.Contains (packageName))
				return null;
			// The intent only carries the MAIN action and the package; Android's launch intent
			// also names the launcher activity as its component and adds the LAUNCHER category.
			return new Intent (Intent.ActionMain).SetPackage (packageName);
		}
	}
}

namespace Android.Content.Res
{
	/// <summary>Opens the files of the app's Assets folder.</summary>
	public class AssetManager : Java.Lang.Object
	{
		internal static string PathOf (string fileName)
		{
			var path = Path.Combine (AndroidSystem.AppDirectory, "Assets", fileName);
			if (!File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return path;
		}

		public Stream Open (string fileName) => File.OpenRead (PathOf (fileName));

		public AssetFileDescriptor OpenFd (string fileName)
		{
			var path = PathOf (fileName);
			return new AssetFileDescriptor (new Java.IO.FileDescriptor (fileName, path), 0, new FileInfo (path).Length);
		}
	}

	public class AssetFileDescriptor : Java.Lang.Object
	{
		internal AssetFileDescriptor (Java.IO.FileDescriptor fd, long startOffset, long length)
		{
			FileDescriptor = fd;
			StartOffset = startOffset;
			Length = length;
		}

		public Java.IO.FileDescriptor FileDescriptor { get; }
		public long StartOffset { get; }
		public long Length { get; }
		/// <summary>
		/// Does nothing here; Android's Close releases the underlying file descriptor.
		/// </summary>
		public void Close () { }
	}

	/// <summary>Resources by the ids of the app's Resource class: drawables are files of Resources/drawable, strings the entries of Resources/values/strings.xml.</summary>
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources App = new Resources ();

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string message) : base (message) { }
		}

		public static Resources System { get; } = new Resources ();
		public Android.Util.DisplayMetrics DisplayMetrics => Android.Util.DisplayMetrics.Screen;

		static Type ResourceClass (string kind)
		{
			return AndroidSystem.AppAssembly?.GetTypes ().FirstOrDefault (t => t.IsNested && t.Name == kind && t.DeclaringType.Name == "Resource");
		}

		internal static string NameOf (string kind, int id)
		{
			var field = ResourceClass (kind)?.GetFields ().FirstOrDefault (f => f.IsLiteral && (int)f.GetRawConstantValue () == id);
			if (field == null)
				throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return field.Name;
		}

		internal static int IdOf (string kind, string name)
		{
			var field = ResourceClass (kind)?.GetField (name);
			return field == null ? 0 : (int)field.GetRawConstantValue ();
		}

		public int GetIdentifier (string name, string defType, string defPackage)
		{
			return IdOf (char.ToUpperInvariant (defType [0]) + defType.Substring (1), name);
		}

		public Drawable GetDrawable (int id)
		{
			var name = NameOf ("Drawable", id);
			var folder = Path.Combine (AndroidSystem.AppDirectory, "Resources", "drawable");
			var file = Directory.Exists (folder) ? Directory.GetFiles (folder, name + ".*").FirstOrDefault () : null;
			if (file == null)
				throw new NotFoundException ("Drawable " + name + " (0x" + id.ToString ("x") + ") has no file");
			// The found file is not read: the drawable only carries the resource name, where
			// Android decodes the image.
			return new BitmapDrawable (name);
		}

		public string GetString (int id)
		{
			var name = NameOf ("String", id);
			var path = Path.Combine (AndroidSystem.AppDirectory, "Resources", "values", "strings.xml");
			var entry = File.Exists (path) ? XDocument.Load (path).Root.Elements ("string").FirstOrDefault (e => (string)e.Attribute ("name") == name) : null;
			if (entry == null)
				throw new NotFoundException ("String resource " + name + " (0x" + id.ToString ("x") + ")");
			return entry.Value;
		}
	}
}
