using Android.Graphics;

namespace TownAndCountry
{
    static class AllColoursHelper
    {
        public static readonly Color Transparent = Color.Transparent;
        public static readonly string[] ParksThemeNames = { "Spring", "Summer", "Autumn", "Winter" };

        public static Color BackgroundBrush
        {
            get { return AppDelegate.BackgroundBrush; }
        }

        /// <summary>
        /// The list divider fades from the background to the subtle colour and back.
        /// </summary>
        public static int[] DividerColors
        {
            get { return new int[] { AppDelegate.BackgroundBrush.ToArgb(), AppDelegate.SubtleBrush.ToArgb(), AppDelegate.BackgroundBrush.ToArgb() }; }
        }
    }
}
