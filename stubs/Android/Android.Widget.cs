// Stand-in for Android.Widget of Mono.Android: the widgets the app uses, a ListView that asks its
// adapter for every row, toasts printed by the host, and the inflation of the app's layout XML
// (Resources/layout) by the layout's name in the app's Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0, Vertical = 1
	}

	public enum ToastLength
	{
		Short = 0, Long = 1
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		/// <summary>
		/// Context and duration are ignored, and Show prints the text through the host log instead
		/// of putting it on screen.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);
		public void Show () => StandIns.HostLog.Print ("toast: " + text);
	}

	public class TextView : View
	{
		public TextView (Context context) : base (context)
		{
		}

		public string Text { get; set; } = "";
		public float TextSize { get; set; } = 14;
		public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
		public Color CurrentTextColor { get; private set; } = Color.Black;
		public Typeface Typeface { get; private set; }
		public TypefaceStyle TypefaceStyle { get; private set; }
		public int MaxLines { get; private set; } = int.MaxValue;

		public void SetTextColor (Color color) => CurrentTextColor = color;
		/// <summary>
		/// Sets only MaxLines, unlike Android, where SetLines fixes both the minimum and the
		/// maximum line count.
		/// </summary>
		public void SetLines (int lines) => MaxLines = lines;
		public void SetMaxLines (int maxLines) => MaxLines = maxLines;

		public void SetTypeface (Typeface typeface, TypefaceStyle style)
		{
			Typeface = typeface;
			TypefaceStyle = style;
		}
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context)
		{
			Clickable = true;
		}
	}

	public class CheckBox : Button
	{
		bool isChecked;

		public CheckBox (Context context) : base (context)
		{
		}

		public event EventHandler<CompoundButton.CheckedChangeEventArgs> CheckedChange;

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CompoundButton.CheckedChangeEventArgs (value));
			}
		}

		/// <summary>A tap toggles the box.</summary>
		public override bool PerformClick ()
		{
			Checked = !Checked;
			base.PerformClick ();
			// Returns true even when no Click handler ran; Android's CompoundButton returns
			// whether a click listener handled the tap.
			return true;
		}
	}

	public static class CompoundButton
	{
		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}

	public class SeekBar : View
	{
		int progress;

		public SeekBar (Context context) : base (context)
		{
		}

		public int Max { get; set; } = 100;
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public int Progress {
			get => progress;
			set => SetProgress (value, false);
		}

		/// <summary>Moves the thumb; fromUser tells the listener whether the user did it (the host's "set").</summary>
		public void SetProgress (int value, bool fromUser)
		{
			value = Math.Max (0, Math.Min (Max, value));
			if (value == progress)
				return;
			progress = value;
			ProgressChanged?.Invoke (this, new ProgressChangedEventArgs (value, fromUser));
		}

		public class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (int progress, bool fromUser)
			{
				Progress = progress;
				FromUser = fromUser;
			}

			public int Progress { get; }
			public bool FromUser { get; }
		}
	}

	public class ImageView : View
	{
		public enum ScaleType
		{
			Center, CenterCrop, CenterInside, FitCenter, FitEnd, FitStart, FitXy, Matrix
		}

		public ImageView (Context context) : base (context)
		{
		}

		public Drawable Drawable { get; private set; }
		public ScaleType ImageScaleType { get; private set; } = ScaleType.FitCenter;

		public void SetImageDrawable (Drawable drawable) => Drawable = drawable;
		public void SetScaleType (ScaleType scaleType) => ImageScaleType = scaleType;

		protected override void OnDraw (Canvas canvas) => Drawable?.Draw (canvas);
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height)
			{
				Gravity = gravity;
			}

			public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public Orientation Orientation { get; set; }
		public GravityFlags Gravity { get; private set; }
		public void SetGravity (GravityFlags gravity) => Gravity = gravity;

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public float Weight { get; set; }
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context)
		{
		}

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}

	public interface IListAdapter
	{
		int Count { get; }
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		public abstract int Count { get; }
		public virtual int ViewTypeCount => 1;
		public virtual int GetItemViewType (int position) => 0;
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
	}

	public class ArrayAdapter<T> : BaseAdapter
	{
		readonly IList<T> objects;

		public ArrayAdapter (Context context, int resource, int textViewResourceId, T[] objects)
		{
			Context = context;
			this.objects = objects;
		}

		public Context Context { get; }
		public override int Count => objects.Count;
		public T GetItem (int position) => objects [position];
		public override long GetItemId (int position) => position;
		/// <summary>
		/// The resource ids and convertView are ignored and every call makes a new TextView, where
		/// Android inflates the given layout and may reuse convertView.
		/// </summary>
		public override View GetView (int position, View convertView, ViewGroup parent) => new TextView (Context) { Text = objects [position]?.ToString () };
	}

	/// <summary>A list of every row its adapter gives (no scrolling: all rows are there).</summary>
	public class ListView : ViewGroup
	{
		IListAdapter adapter;

		public ListView (Context context) : base (context)
		{
		}

		public Drawable Divider { get; set; }
		public int DividerHeight { get; set; }

		public IListAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				// Rows are built only when Adapter is set, so a change in the adapter's data shows
				// only after Adapter is set again.
				RemoveAllViews ();
				for (var i = 0; adapter != null && i < adapter.Count; i++)
					AddView (adapter.GetView (i, null, this));
			}
		}
	}
}

namespace StandIns
{
	using Android.Widget;

	/// <summary>Builds the views of a layout of the app's Resources/layout.</summary>
	public static class LayoutInflater
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		public static View Inflate (Context context, int layoutResId)
		{
			var name = Android.Content.Res.Resources.NameOf ("Layout", layoutResId);
			var path = Path.Combine (AndroidSystem.AppDirectory, "Resources", "layout", name + ".xml");
			if (!File.Exists (path))
				throw new Android.Content.Res.Resources.NotFoundException ("Layout " + name + " has no file");
			return Build (context, XDocument.Load (path).Root);
		}

		static int Size (string value)
		{
			switch (value) {
			case null:
			case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
			case "match_parent":
			case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
			// Only the leading digits count and no unit is applied, so "48dp" gives 48 pixels,
			// where Android scales dp by the density (2 here) to 96.
			default: return int.Parse (new string (value.TakeWhile (char.IsDigit).ToArray ()));
			}
		}

		static View Build (Context context, XElement element)
		{
			View view;
			switch (element.Name.LocalName) {
			case "LinearLayout":
				var linear = new LinearLayout (context);
				linear.Orientation = (string)element.Attribute (android + "orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
				view = linear;
				break;
			case "RelativeLayout": view = new RelativeLayout (context); break;
			default: throw new InvalidOperationException ("Layouts here hold no " + element.Name.LocalName);
			}
			var id = (string)element.Attribute (android + "id");
			if (id != null)
				view.Id = Android.Content.Res.Resources.IdOf ("Id", id.Substring (id.IndexOf ('/') + 1));
			view.LayoutParameters = new ViewGroup.MarginLayoutParams (Size ((string)element.Attribute (android + "layout_width")), Size ((string)element.Attribute (android + "layout_height")));
			var background = (string)element.Attribute (android + "background");
			if (background != null && background.StartsWith ("#"))
				view.SetBackgroundColor (Color.ParseColor (background));
			foreach (var child in element.Elements ())
				((ViewGroup)view).AddView (Build (context, child));
			return view;
		}
	}
}
