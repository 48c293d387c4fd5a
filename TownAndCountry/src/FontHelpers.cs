/*
 * Computes the app's text sizes once, in Init, by multiplying each design size by SizeHelper's
 * average unit and DPI ratio. Every property stays 0 until Init runs, so labels created before it
 * get a zero size.
 */
using Android.App;

namespace TownAndCountry
{
    /// <summary>
    /// Text sizes in sp, scaled with the screen: the name gives the size on a 640 by 960 screen.
    /// </summary>
    static class FontHelpers
    {
        public static float TinyFont10 { get; private set; }
        public static float TinyishFont11 { get; private set; }
        public static float SmallerFont12 { get; private set; }
        public static float SmallFont15 { get; private set; }
        public static float MidFont18 { get; private set; }
        public static float MidBigFont20 { get; private set; }
        public static float BigFont23 { get; private set; }
        public static float HugeFont30 { get; private set; }
        public static float LetsGoFont { get; private set; }

        internal static void Init(Activity activity)
        {
            TinyFont10 = Scale(10);
            TinyishFont11 = Scale(11);
            SmallerFont12 = Scale(12);
            SmallFont15 = Scale(15);
            MidFont18 = Scale(18);
            MidBigFont20 = Scale(20);
            BigFont23 = Scale(23);
            HugeFont30 = Scale(30);
            // Scaled from 25, a size its name does not give.
            LetsGoFont = Scale(25);
        }

        static float Scale(int size)
        {
            // If the unit were 1.2 and the ratio 1.5, size 18 would give 32.4.
            return size * SizeHelper.AverageUnit * SizeHelper.DPIRatio;
        }
    }
}
