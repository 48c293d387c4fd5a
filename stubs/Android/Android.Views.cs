// Stand-in for Android.Views of Mono.Android: a real view tree (ids, parents, layout params,
// visibility, alpha, position, click and long click) with no drawing surface behind it; a view
// that draws itself draws on a recording canvas when the host asks. Animations end at once
// with their final values.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0, Invisible = 4, Gone = 8
	}

	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterHorizontal = 1, CenterVertical = 16,
		Center = 17, Start = 8388611, End = 8388613, FillHorizontal = 7, FillVertical = 112, Fill = 119,
	}

	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128
	}

	public class Window : Java.Lang.Object
	{
		public WindowManagerFlags Flags { get; private set; }
		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
		public void ClearFlags (WindowManagerFlags flags) => Flags &= ~flags;
	}

	public interface IWindowManager
	{
		Display DefaultDisplay { get; }
	}

	/// <summary>The screen the host gives the app: 720 by 1280 pixels at density 2.</summary>
	public class Display : Java.Lang.Object
	{
		public void GetSize (Point outSize)
		{
			outSize.X = Android.Util.DisplayMetrics.Screen.WidthPixels;
			outSize.Y = Android.Util.DisplayMetrics.Screen.HeightPixels;
		}

		public void GetMetrics (Android.Util.DisplayMetrics outMetrics)
		{
			outMetrics.CopyFrom (Android.Util.DisplayMetrics.Screen);
		}
	}

	public interface IViewParent
	{
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		EventHandler click;

		public View (Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public int Id { get; set; } = -1;
		public IViewParent Parent { get; internal set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewStates Visibility { get; set; }
		public float Alpha { get; set; } = 1f;
		public float TranslationX { get; set; }
		public float TranslationY { get; set; }
		public string ContentDescription { get; set; }
		public Drawable Background { get; set; }
		public bool Clickable { get; set; }

		/// <summary>
		/// Size comes from the layout params alone: a positive size as given, match_parent from the
		/// parent or else the screen, and wrap_content or no params gives 0; Android measures and
		/// lays out the view instead.
		/// </summary>
		public int Width => Measure (LayoutParameters?.Width, true);
		public int Height => Measure (LayoutParameters?.Height, false);

		int Measure (int? size, bool width)
		{
			if (size > 0)
				return size.Value;
			if (size == ViewGroup.LayoutParams.MatchParent)
				return Parent is View parent ? (width ? parent.Width : parent.Height) : (width ? Android.Util.DisplayMetrics.Screen.WidthPixels : Android.Util.DisplayMetrics.Screen.HeightPixels);
			return 0;
		}

		/// <summary>
		/// Position is the margin only, so X of a view with left margin 16 and TranslationX 4 is 20
		/// wherever its parent places it; in Android X adds TranslationX to the view's laid-out
		/// left edge.
		/// </summary>
		int Left => (LayoutParameters as ViewGroup.MarginLayoutParams)?.LeftMargin ?? 0;
		int Top => (LayoutParameters as ViewGroup.MarginLayoutParams)?.TopMargin ?? 0;

		public float X {
			get => Left + TranslationX;
			set => TranslationX = value - Left;
		}

		public float Y {
			get => Top + TranslationY;
			set => TranslationY = value - Top;
		}

		public event EventHandler Click {
			add { click += value; Clickable = true; }
			remove { click -= value; }
		}

		public event EventHandler<LongClickEventArgs> LongClick;

		public void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		/// <summary>
		/// Does nothing in this stub; in Android it schedules the view to be redrawn.
		/// </summary>
		public void Invalidate () { }
		public void BringToFront () { }
		public ViewPropertyAnimator Animate () => new ViewPropertyAnimator (this);

		public virtual bool PerformClick ()
		{
			if (click == null)
				return false;
			click (this, EventArgs.Empty);
			return true;
		}

		/// <summary>
		/// Returns true whatever the handler leaves in Handled; Mono.Android returns that Handled
		/// value as the listener's result.
		/// </summary>
		public bool PerformLongClick ()
		{
			if (LongClick == null)
				return false;
			LongClick (this, new LongClickEventArgs (true));
			return true;
		}

		public bool HasLongClick => LongClick != null;

		/// <summary>Draws the view on the canvas: what OnDraw draws.</summary>
		public void Draw (Canvas canvas) => OnDraw (canvas);

		protected virtual void OnDraw (Canvas canvas) { }

		public T FindViewById<T> (int id) where T : View => (T)FindViewTraversal (id);

		internal virtual View FindViewTraversal (int id) => id == Id ? this : null;

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs (bool handled)
			{
				Handled = handled;
			}

			public bool Handled { get; set; }
		}
	}

	/// <summary>Animates view properties; here each one takes its final value at once.</summary>
	public class ViewPropertyAnimator : Java.Lang.Object
	{
		readonly View view;

		internal ViewPropertyAnimator (View view)
		{
			this.view = view;
		}

		public ViewPropertyAnimator Alpha (float value) { view.Alpha = value; return this; }
		public ViewPropertyAnimator X (float value) { view.X = value; return this; }
		public ViewPropertyAnimator Y (float value) { view.Y = value; return this; }
		public ViewPropertyAnimator SetDuration (long duration) => this;
		public ViewPropertyAnimator SetStartDelay (long delay) => this;
		public void Start () { }
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context)
		{
		}

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			children.Add (child);
			child.Parent = this;
		}

		public void AddView (View child, LayoutParams layoutParams)
		{
			child.LayoutParameters = layoutParams;
			AddView (child);
		}

		public virtual void RemoveView (View child)
		{
			if (children.Remove (child))
				child.Parent = null;
		}

		public void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		internal override View FindViewTraversal (int id)
		{
			if (id == Id)
				return this;
			foreach (var child in children) {
				var found = child.FindViewTraversal (id);
				if (found != null)
					return found;
			}
			return null;
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}
}

namespace Android.Views.Animations
{
	/// <summary>Only imported by the app: the namespace needs a type to exist.</summary>
	public class Animation : Java.Lang.Object
	{
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		internal static readonly DisplayMetrics Screen = new DisplayMetrics { WidthPixels = 720, HeightPixels = 1280, Density = 2f, Xdpi = 320f, Ydpi = 320f };

		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }

		internal void CopyFrom (DisplayMetrics other)
		{
			WidthPixels = other.WidthPixels;
			HeightPixels = other.HeightPixels;
			Density = other.Density;
			Xdpi = other.Xdpi;
			Ydpi = other.Ydpi;
		}
	}
}
