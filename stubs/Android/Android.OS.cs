// Stand-in for Android.OS, Android.Media, Android.Net, Java.IO and the namespaces the app only
// imports (Android.Text, Android.Locations) of Mono.Android. Posts, delayed or not, run on the
// main-thread queue of StandIns.AndroidSystem, which the host empties after each command;
// SoundPool and MediaPlayer open the asset and report what plays to the host (no audio device).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StandIns;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		internal int Count => values.Count;
		internal void Put (string key, object value) => values [key] = value;
		public IEnumerable<string> KeySet () => values.Keys;
		public int GetInt (string key) => values.TryGetValue (key, out var v) && v is int i ? i : 0;

		internal string Describe (string key)
		{
			var value = values [key];
			return value is string[] list ? "[" + string.Join (",", list) + "]" : Convert.ToString (value);
		}
	}

	public class Handler : Java.Lang.Object
	{
		public bool PostDelayed (Action action, long delayMillis)
		{
			AndroidSystem.Post (action);
			return true;
		}
	}
}

namespace Android.Media
{
	using Android.Content.Res;

	public enum Stream
	{
		Music = 3
	}

	public class SoundPool : Java.Lang.Object
	{
		readonly List<string> loaded = new List<string> ();

		public SoundPool (int maxStreams, Stream streamType, int srcQuality)
		{
		}

		public class LoadCompleteEventArgs : EventArgs
		{
		}

		public int Load (AssetFileDescriptor afd, int priority)
		{
			loaded.Add (afd.FileDescriptor.Name);
			return loaded.Count;
		}

		public int Play (int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate)
		{
			if (soundID < 1 || soundID > loaded.Count)
				return 0;
			HostLog.Print ("sound: " + Path.GetFileNameWithoutExtension (loaded [soundID - 1]) + " (volume " + leftVolume.ToString ("0.##", System.Globalization.CultureInfo.InvariantCulture) + ")");
			return soundID;
		}
	}

	public class MediaPlayer : Java.Lang.Object
	{
		string source;

		public bool IsPlaying { get; private set; }
		public bool Looping { get; set; }

		public void SetDataSource (Java.IO.FileDescriptor fd, long offset, long length)
		{
			source = fd.Name;
		}

		public void Prepare ()
		{
			if (source == null)
				throw new Java.Lang.IllegalStateException ("no data source");
		}

		public void SetVolume (float leftVolume, float rightVolume) { }

		public void Start ()
		{
			// IsPlaying stays false after Start and Looping is not acted on, where Android reports
			// true while the track plays.
			HostLog.Print ("music: " + Path.GetFileNameWithoutExtension (source));
		}

		public void Stop () => IsPlaying = false;
		public void Reset () => source = null;
		public void Release () => source = null;
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);
		public override string ToString () => text;
	}
}

namespace Android.Text
{
	/// <summary>Only imported by the app: the namespace needs a type to exist.</summary>
	public static class TextUtils
	{
	}
}

namespace Android.Text.Style
{
	public class StyleSpan : Java.Lang.Object
	{
	}
}

namespace Android.Text.Method
{
	public class LinkMovementMethod : Java.Lang.Object
	{
	}
}

namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}

	public class File : Java.Lang.Object
	{
		public File (string path)
		{
			AbsolutePath = System.IO.Path.GetFullPath (path);
		}

		public string AbsolutePath { get; }
		public long Length () => System.IO.File.Exists (AbsolutePath) ? new FileInfo (AbsolutePath).Length : 0;

		internal File Created ()
		{
			Directory.CreateDirectory (AbsolutePath);
			return this;
		}
	}

	public class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (string name, string path)
		{
			Name = name;
			FilePath = path;
		}

		internal string Name { get; }
		internal string FilePath { get; }
	}
}

namespace Android.Support.V4.App
{
	public class ActivityCompat : Java.Lang.Object
	{
	}
}

namespace Android.Support.V4.Graphics.Drawable
{
	public class DrawableCompat : Java.Lang.Object
	{
	}
}

namespace Android.Support.V4.Content
{
	using System.Xml.Linq;
	using Android.Content;

	/// <summary>Stand-in for the support library's FileProvider: a content URI for a file under a path the provider's paths XML names.</summary>
	public class FileProvider : Java.Lang.Object
	{
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			var provider = AndroidSystem.Manifest.Descendants ("provider").FirstOrDefault (p => (string)p.Attribute (android + "authorities") == authority);
			if (provider == null)
				throw new Java.Lang.IllegalArgumentException ("Couldn't find meta-data for provider with authority " + authority);
			var resource = (string)provider.Descendants ("meta-data").First ().Attribute (android + "resource");
			var paths = XDocument.Load (System.IO.Path.Combine (AndroidSystem.AppDirectory, "Resources", "xml", resource.Substring (resource.IndexOf ('/') + 1) + ".xml"));
			var filesDir = context.FilesDir.AbsolutePath;
			// Only files-path entries are read; the support library's FileProvider also maps
			// cache-path, external-path and its other root kinds.
			foreach (var entry in paths.Root.Elements ("files-path")) {
				var root = System.IO.Path.GetFullPath (System.IO.Path.Combine (filesDir, (string)entry.Attribute ("path") ?? ""));
				if (file.AbsolutePath.StartsWith (root.TrimEnd ('/') + "/", StringComparison.Ordinal))
					return Android.Net.Uri.Parse ("content://" + authority + "/" + (string)entry.Attribute ("name") + "/" + file.AbsolutePath.Substring (root.TrimEnd ('/').Length + 1));
			}
			throw new Java.Lang.IllegalArgumentException ("Failed to find configured root that contains " + file.AbsolutePath);
		}
	}
}

namespace Grantland.Widget
{
	using Android.Widget;

	/// <summary>Stand-in for AutoFitTextView's helper: shrinks the text size until the text fits the view's width.</summary>
	public class AutofitHelper : Java.Lang.Object
	{
		public static AutofitHelper Create (TextView view)
		{
			var paint = new Android.Graphics.Paint ();
			var width = view.Width;
			while (width > 0 && view.TextSize > 1 && (view.Text ?? "").Split ('\n').Max (l => { paint.TextSize = view.TextSize; return paint.MeasureText (l); }) > width)
				view.TextSize -= 1;
			return new AutofitHelper ();
		}
	}
}
