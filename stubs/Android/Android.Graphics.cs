// Stand-in for Android.Graphics and Android.Graphics.Drawables of Mono.Android: colours, paints,
// geometry, and a canvas that records what is drawn on it (texts and image names), which the
// host prints for views that draw themselves.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b, int a = 255) : this ((a << 24) | (r << 16) | (g << 8) | b)
		{
		}

		public int ToArgb () => argb;

		public static Color ParseColor (string colorString)
		{
			// Only hex forms are read, with no check of length; Android's ParseColor also takes
			// colour names such as red and throws IllegalArgumentException for other lengths.
			var hex = colorString.TrimStart ('#');
			var value = Convert.ToUInt32 (hex, 16);
			return new Color ((int)(hex.Length == 6 ? value | 0xFF000000 : value));
		}

		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public override bool Equals (object obj) => obj is Color c && c.argb == argb;
		public override int GetHashCode () => argb;
		public override string ToString () => "#" + ((uint)argb).ToString ("X8");

		public static Color Transparent => new Color (0);
		public static Color Black => new Color (0, 0, 0);
		public static Color White => new Color (255, 255, 255);
		public static Color Gray => new Color (136, 136, 136);
		public static Color DarkGray => new Color (68, 68, 68);
		public static Color LightGray => new Color (204, 204, 204);
		public static Color Red => new Color (255, 0, 0);
		public static Color Orange => new Color (255, 165, 0);
	}

	public class Point : Java.Lang.Object
	{
		public int X;
		public int Y;
	}

	public class Rect : Java.Lang.Object
	{
		public int Left, Top, Right, Bottom;

		public Rect ()
		{
		}

		public Rect (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
	}

	public class RectF : Java.Lang.Object
	{
		public float Left, Top, Right, Bottom;

		public RectF (float left, float top, float right, float bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
	}

	public enum TypefaceStyle
	{
		Normal, Bold, Italic, BoldItalic
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1
	}

	public class Typeface : Java.Lang.Object
	{
		public static readonly Typeface Default = new Typeface ();
	}

	public class Paint : Java.Lang.Object
	{
		public enum Style
		{
			Fill, Stroke, FillAndStroke
		}

		public enum Align
		{
			Left, Center, Right
		}

		public PaintFlags Flags { get; set; }
		public Color Color { get; set; }
		public int Alpha { get; set; } = 255;
		public float TextSize { get; set; } = 12;
		public float StrokeWidth { get; set; }
		public Align TextAlign { get; set; }
		public Style PaintStyle { get; private set; }
		public Typeface Typeface { get; private set; }

		public void SetStyle (Style style) => PaintStyle = style;
		public Typeface SetTypeface (Typeface typeface) => Typeface = typeface;

		/// <summary>Text width at about half an em a character: no fonts are measured here.</summary>
		public float MeasureText (string text) => text.Length * TextSize * 0.5f;

		public void GetTextBounds (string text, int start, int end, Rect bounds)
		{
			bounds.Left = 0;
			bounds.Top = -(int)TextSize;
			bounds.Right = (int)MeasureText (text.Substring (start, end - start));
			bounds.Bottom = 0;
		}
	}

	/// <summary>Records what is drawn: the host prints the texts and the image names.</summary>
	public class Canvas : Java.Lang.Object
	{
		public List<string> Drawn { get; } = new List<string> ();

		public void DrawText (string text, float x, float y, Paint paint) => Drawn.Add ("text " + text);
		/// <summary>
		/// Rectangles and circles leave no trace, unlike Android's Canvas, which draws them; only
		/// texts and images are recorded.
		/// </summary>
		public void DrawRect (float left, float top, float right, float bottom, Paint paint) { }
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		internal void DrawImage (string name) => Drawn.Add ("image " + name);
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		public int Alpha { get; set; } = 255;
		public Rect Bounds { get; set; } = new Rect ();

		public abstract void Draw (Canvas canvas);

		/// <summary>An image read from a stream, named by its source.</summary>
		public static Drawable CreateFromStream (Stream stream, string srcName)
		{
			using (stream)
				stream.CopyTo (Stream.Null);
			return new BitmapDrawable (srcName);
		}
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (string name)
		{
			Name = name;
		}

		public string Name { get; }
		public override void Draw (Canvas canvas) => canvas.DrawImage (Name);
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color)
		{
			Color = color;
		}

		public Color Color { get; }
		public override void Draw (Canvas canvas) { }
	}

	public class GradientDrawable : Drawable
	{
		public enum Orientation
		{
			TopBottom, TrBl, RightLeft, BrTl, BottomTop, BlTr, LeftRight, TlBr
		}

		public GradientDrawable ()
		{
		}

		public GradientDrawable (Orientation orientation, int[] colors)
		{
			Colors = colors;
		}

		public int[] Colors { get; private set; }
		public float CornerRadius { get; private set; }
		public void SetColor (int argb) => Colors = new [] { argb };
		public void SetStroke (int width, Color color) { }
		public void SetCornerRadius (float radius) => CornerRadius = radius;
		public override void Draw (Canvas canvas) { }
	}
}
