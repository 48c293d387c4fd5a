using System;
using System.Linq;
using System.Drawing;
using Android.Widget;

#if WINDOWS_PHONE
using System.Windows;
using Microsoft.Xna.Framework.Graphics;
#elif IOS
using UIKit;
#elif ANDROID
using Android.App;
using Android.Graphics;
#endif

namespace TownAndCountry
{
    class SizeHelper
    {
        static float density;
        static float dpHeight;
        static float dpWidth;

        public static bool IsTablet { get; private set; }
        public static int ScreenWidth { get; private set; }
        public static int ScreenHeight { get; private set; }
        public static float AspectRatio { get; private set; }
        public static int TableRatioUnit { get; private set; }
        public static int NoteInputPanelHeight { get; private set; }
        public static float HUnit { get; set; }
        public static float WUnit { get; set; }
        public static float AverageUnit { get; set; }
        public static int AdHeight { get; private set; }
        public static Size AvailableScreenSize { get; private set; }
        public static Rectangle ScreenFrame { get { return new Rectangle(0, 0, ScreenWidth, ScreenHeight); } }
        public static RectangleF AdSpaceFrame { get; private set; }
        public static float MarginSize { get; private set; }
        public static int SmallButtonSize { get; private set; }
        public static int MidButtonSize { get; private set; }
        public static int BigButtonSize { get; private set; }
        public static int RulesImageCellSize { get; private set; }
        public static int SettingsListItemHeight { get; set; }
        public static int PuzzleListItemHeight { get; private set; }
        public static int PuzzleListIconSize { get; set; }
        public static int PuzzleListIconMargin { get; set; }
        public static int TitleHeight { get; set; }
        public static int StatusBarHeight { get; set; }


        public static bool SmallAspectRatio { get; private set; }
        public static float DPIRatio { get; private set; }

#if ANDROID
        internal static void Init(Activity activity)
        {
            var display = activity.WindowManager.DefaultDisplay;
            var size = new Android.Graphics.Point();
            display.GetSize(size);
            ScreenWidth = size.X;
            ScreenHeight = size.Y;
            AspectRatio = (float)ScreenHeight / ScreenWidth;
            if (AspectRatio < 1)
            {
                AspectRatio = (float)ScreenWidth / ScreenHeight;
            }
            SmallAspectRatio = AspectRatio < 1.5;

            Android.Util.DisplayMetrics metrics = new Android.Util.DisplayMetrics();
            display.GetMetrics(metrics);

            density = Android.Content.Res.Resources.System.DisplayMetrics.Density;
            DPIRatio = 2f/density; // 2.0 is the DPI ratio from iOS webassets
            dpHeight = metrics.HeightPixels / density;
            dpWidth = metrics.WidthPixels / density;

                try
                {
                    Android.Util.DisplayMetrics dm = Android.Content.Res.Resources.System.DisplayMetrics;
                    float x = dm.WidthPixels / dm.Xdpi;
                    float y = dm.HeightPixels / dm.Ydpi;
                    double screenInches = Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2));
                    IsTablet = screenInches >= 6;
                }
                catch {
                }

            WUnit = ScreenWidth/640f;
            HUnit = ScreenHeight / 960f;
            AverageUnit = (WUnit + HUnit) / 2;
            NoteInputPanelHeight = ScreenHeight - ScreenWidth;
            TableRatioUnit = 1;

            BigButtonSize = ValueOfWidth(40);
            MidButtonSize = ValueOfWidth(38);
            SmallButtonSize = ValueOfWidth(35);

            if (IsTablet)
            {
                AdHeight = GetDPI(60);
            }
            else
            {
                AdHeight = GetDPI(50);
            }
            AvailableScreenSize = new Size(ScreenWidth, ScreenHeight - AdHeight);
            AdSpaceFrame = new RectangleF(0, AvailableScreenSize.Height, AvailableScreenSize.Width, AdHeight);
            MarginSize = ValueOfWidth(4);

            RulesImageCellSize = (int)(370 * HUnit);

            PuzzleListItemHeight = ValueOfHeight(120);
            PuzzleListIconSize = ValueOfHeight(100);
            PuzzleListIconMargin = (PuzzleListItemHeight - PuzzleListIconSize) / 2;

                SettingsListItemHeight = ValueOfHeight(100);
                TitleHeight = ValueOfHeight(100);

            StatusBarHeight = ValueOfHeight(30);

            FontHelpers.Init(activity);
        }

        internal static int ValueOfHeight(int normalHeight)
        {
            return (int)(normalHeight * HUnit);
        }
        internal static int ValueOfWidth(int normalValue)
        {
            return (int)(normalValue * WUnit);
        }

        internal static int ValueOf(int measure)
        {
            return (int)(measure * AverageUnit);
        }

        internal static int ValueOf(float measure)
        {
            return (int)(measure * AverageUnit);
        }

        internal static SizeF MeasureText(string toDraw, Typeface typeFace, float fontSize, float availableWidth = 0, bool wordWrap = true)
        {
            var paint = new Paint();
            paint.Flags= PaintFlags.AntiAlias;
            paint.SetTypeface(typeFace);
            paint.TextSize = fontSize;
            var length = paint.MeasureText (toDraw);
            var bounds = new Android.Graphics.Rect();
            paint.GetTextBounds(toDraw, 0, toDraw.Length, bounds);
            paint.Dispose ();
            return new SizeF(length, bounds.Height());
        }

        public static int GetDPI(int sizePixels)
        {
            return (int)(sizePixels*density);
        }

        internal static Rectangle ValueOfRect(int p1, int p2, int p3, int p4)
        {
            return new Rectangle(SizeHelper.ValueOfWidth(p1), SizeHelper.ValueOfHeight(p2), SizeHelper.ValueOfWidth(p3), SizeHelper.ValueOfHeight(p4));
        }


        internal static Android.Graphics.Rect Rect (RectangleF rectangleF)
        {
            return new Android.Graphics.Rect ((int)rectangleF.Left, (int)rectangleF.Top, (int)rectangleF.Right, (int)rectangleF.Bottom);
        }

        internal static RectF RectF(RectangleF rectangleF)
        {
            return new RectF(rectangleF.Left, rectangleF.Top, rectangleF.Right, rectangleF.Bottom);
        }

#endif
    }
}
