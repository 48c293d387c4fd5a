/*
 * The static constructor runs on the first use of any member and reads the default shared
 * preferences of Application.Context. The colour properties are worked out from LightTheme and
 * AccentBrushIndex on each read, so they follow any change at once. NoLockscreenTimeout is the
 * only setting that announces its changes, through a static event. SaveMainSettings writes every
 * setting, together with the solved count, in one commit.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Preferences;

namespace TownAndCountry
{
    /// <summary>
    /// The app's settings and state. They are read from the preferences on first use and written
    /// back by SaveMainSettings; the setters only change the values in memory.
    /// </summary>
    static class AppDelegate
    {
        /// <summary>
        /// Six accent colours; AccentBrush picks one with AccentBrushIndex modulo the length.
        /// </summary>
        public static Color[] accentBrushes = {
            Color.Orange, Color.ParseColor("#33B5E5"), Color.ParseColor("#99CC00"), Color.ParseColor("#FF4444"), Color.ParseColor("#AA66CC"), Color.ParseColor("#FFBB33")
        };

        /// <summary>
        /// Backing field, so the setter can tell whether the value really changes.
        /// </summary>
        static bool noLockscreenTimeout;

        /// <summary>
        /// Raised with a null sender, since the class is static; subscribers must unsubscribe
        /// themselves or the event keeps them reachable.
        /// </summary>
        public static event EventHandler NoLockscreenTimeoutChanged;

        static AppDelegate()
        {
            // Each read gives the default when the key is missing, so on a first start the volume
            // is 0.5, the click sound is 1, fireworks are on and the dark theme is used.
            var prefs = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            LightTheme = prefs.GetBoolean("LightTheme", false);
            Volume = prefs.GetFloat("Volume", 0.5f);
            ClickSound = prefs.GetInt("ClickSound", 1);
            AccentBrushIndex = prefs.GetInt("AccentBrushIndex", 0);
            ILikeMusic = prefs.GetBoolean("ILikeMusic", false);
            ILikeFireworks = prefs.GetBoolean("ILikeFireworks", true);
            AskedAboutMusic = prefs.GetBoolean("AskedAboutMusic", false);
            InvertTapOrder = prefs.GetBoolean("InvertTapOrder", false);
            noLockscreenTimeout = prefs.GetBoolean("NoLockscreenTimeout", false);
            HintsDisabled = prefs.GetBoolean("HintsDisabled", false);
            CurrentParksTheme = prefs.GetInt("CurrentParksTheme", 0);
            MoreGamesTapped = prefs.GetBoolean("MoreGamesTapped", false);
            RecentGameType = (GameType)prefs.GetInt("RecentGameType", (int)GameType.BigTents);
            // The puzzle is stored by its FullName (see SaveMainSettings) and rebuilt here from
            // that text.
            GameToResume = GamePuzzle.FromName(prefs.GetString("GameToResume", null));
        }

        public static bool LightTheme { get; set; }
        public static float Volume { get; set; }
        public static int ClickSound { get; set; }
        public static int AccentBrushIndex { get; set; }
        public static bool ILikeMusic { get; set; }
        public static bool ILikeFireworks { get; set; }
        public static bool AskedAboutMusic { get; set; }
        public static bool InvertTapOrder { get; set; }
        public static bool HintsDisabled { get; set; }
        public static int CurrentParksTheme { get; set; }
        public static bool MoreGamesTapped { get; set; }
        public static GameType RecentGameType { get; set; }
        public static GamePuzzle GameToResume { get; set; }

        /// <summary>
        /// True when this start runs a newer version than the last start did; set by Helpers.AppStarted.
        /// </summary>
        public static bool Updated { get; internal set; }

        public static bool NoLockscreenTimeout
        {
            get { return noLockscreenTimeout; }
            set
            {
                // Setting the value it already has returns here, so the event fires only on a real
                // change.
                if (noLockscreenTimeout == value)
                    return;
                noLockscreenTimeout = value;
                NoLockscreenTimeoutChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static int TotalGameCount
        {
            get { return ProgressHelper.TotalCount; }
        }

        public static Color BackgroundBrush
        {
            // The dark theme gives a black background with white text; the light theme swaps them.
            get { return LightTheme ? Color.White : Color.Black; }
        }

        public static Color ForegroundBrush
        {
            get { return LightTheme ? Color.Black : Color.White; }
        }

        public static Color SubtleBrush
        {
            get { return LightTheme ? Color.DarkGray : Color.LightGray; }
        }

        public static Color AccentBrush
        {
            // The modulo wraps a larger stored index back into the list; for example, index 8
            // gives 8 % 6 = 2, the third colour.
            get { return accentBrushes[AccentBrushIndex % accentBrushes.Length]; }
        }

        public static void SaveMainSettings(Context context)
        {
            // All the puts go into one editor, so they are written together by the single Commit
            // at the end.
            var editor = PreferenceManager.GetDefaultSharedPreferences(context).Edit();
            editor.PutBoolean("LightTheme", LightTheme);
            editor.PutFloat("Volume", Volume);
            editor.PutInt("ClickSound", ClickSound);
            editor.PutInt("AccentBrushIndex", AccentBrushIndex);
            editor.PutBoolean("ILikeMusic", ILikeMusic);
            editor.PutBoolean("ILikeFireworks", ILikeFireworks);
            editor.PutBoolean("AskedAboutMusic", AskedAboutMusic);
            editor.PutBoolean("InvertTapOrder", InvertTapOrder);
            editor.PutBoolean("NoLockscreenTimeout", NoLockscreenTimeout);
            editor.PutBoolean("HintsDisabled", HintsDisabled);
            editor.PutInt("CurrentParksTheme", CurrentParksTheme);
            editor.PutBoolean("MoreGamesTapped", MoreGamesTapped);
            editor.PutInt("RecentGameType", (int)RecentGameType);
            // With nothing to resume this stores null, which the constructor reads back as null.
            editor.PutString("GameToResume", GameToResume?.FullName);
            // Solved increments this count and then calls this method, so the count is written in
            // the same commit as the settings.
            editor.PutInt("SolvedCount", ProgressHelper.SolvedCount);
            // Commit writes synchronously before it returns.
            editor.Commit();
        }
    }
}
