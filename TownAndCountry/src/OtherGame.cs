/*
 * Describes the sister games this app promotes and answers whether each one is on the device or
 * has had its store page opened from here. A static table keyed by LogicGameType holds one
 * instance per game. The checks look a game up in that table and ask PackageManager for its
 * package. When the package is missing, they fall back to a "Checked"+type flag in the default
 * shared preferences. OpenAppInStore writes that flag, so a game that is not installed counts as
 * checked once its store page was opened through that method.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Preferences;

namespace TownAndCountry
{
    public enum LogicGameType
    {
        LogicGames, LogicGames2, ParksSeasons, ParksLandscapes
    }

    /// <summary>
    /// A sister game: its package, the images and words that promote it, and whether it is
    /// installed or its store page was already opened from here ("checked").
    /// </summary>
    public class OtherGame
    {
        /// <summary>
        /// Holds one entry for each of the four enum values, so indexing by any declared
        /// LogicGameType finds a game. Each description ends with a CRLF line break.
        /// </summary>
        public static readonly Dictionary<LogicGameType, OtherGame> OtherGames = new Dictionary<LogicGameType, OtherGame>
        {
            [LogicGameType.LogicGames] = new OtherGame(LogicGameType.LogicGames, "com.ixvelor.logicgames", "LogicGames_Logo_noborder_300", "LogicGamesBanner",
                "100 Logic Games - Time Killers:\r\na hundred kinds of logic puzzles in one app.\r\n", "Would you like to try 100 Logic Games, our free collection of logic puzzles ?"),
            [LogicGameType.LogicGames2] = new OtherGame(LogicGameType.LogicGames2, "com.ixvelor.logicgames2", "lg2_300_lightgreen2", "LogicGames2Banner",
                "100² Logic Games - The Sequel:\r\na hundred more kinds of logic puzzles.\r\n", "Done with these puzzles ? Would you like to try 100² Logic Games, the free sequel ?"),
            [LogicGameType.ParksSeasons] = new OtherGame(LogicGameType.ParksSeasons, "com.ixvelor.parksseasons", "Parks_Logo_noborder_300", "ParksBanner",
                "Parks Seasons:\r\nplant the trees of each park, one in every row, column and park.\r\n", "Would you like to try Parks Seasons, our free park puzzles ?"),
            [LogicGameType.ParksLandscapes] = new OtherGame(LogicGameType.ParksLandscapes, "com.ixvelor.parkslandscapes", "Landscapes_Logo_round_300", "Landscapes_banner",
                "Parks Landscapes:\r\neven more themed parks to plant.\r\n", "Would you like to try Parks Landscapes, more free park puzzles ?"),
        };

        /// <summary>
        /// Kept private. It forms the preference key "Checked"+type and is used to look the game up
        /// again in OtherGames.
        /// </summary>
        readonly LogicGameType logicGameType;

        OtherGame(LogicGameType logicGameType, string packageName, string appIconFile, string bannerImage, string midDescription, string promptQuestion)
        {
            this.logicGameType = logicGameType;
            PackageName = packageName;
            AppIconFile = appIconFile;
            BannerImage = bannerImage;
            MidDescription = midDescription;
            PromptQuestion = promptQuestion;
        }

        public string PackageName { get; }
        public string AppIconFile { get; }
        public string BannerImage { get; }
        public string MidDescription { get; }
        public string PromptQuestion { get; }

        public Drawable AppIcon
        {
            get { return ImageHelper.GetBitmapDrawable(Application.Context, AppIconFile); }
        }

        public bool InstalledOrChecked
        {
            // Uses the application context, so callers need none. Each read queries the package
            // manager and may also read preferences.
            get { return IsInstalledOrHasBeenChecked(Application.Context, logicGameType); }
        }

        public static bool AreAllOtherGamesInstalled
        {
            // True only when every game's package is found. A game that is checked but not
            // installed still makes this false.
            get { return OtherGames.Keys.All(g => IsInstalled(Application.Context, g)); }
        }

        public static bool IsInstalled(Context context, LogicGameType logicGameType)
        {
            try
            {
                // Flag 0 asks for basic info only. The call matters only for whether it throws
                // NameNotFoundException.
                context.PackageManager.GetPackageInfo(OtherGames[logicGameType].PackageName, 0);
                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }

        public static bool IsInstalledOrHasBeenChecked(Context context, LogicGameType logicGameType)
        {
            // Because || short-circuits, the preference is read only when the package is absent.
            // The key uses the enum name, for example "CheckedParksSeasons".
            return IsInstalled(context, logicGameType) || PreferenceManager.GetDefaultSharedPreferences(context).GetBoolean("Checked" + logicGameType, false);
        }

        /// <summary>
        /// Opens the game when it is installed, else its store page.
        /// </summary>
        public void OpenApp(Context context)
        {
            // GetLaunchIntentForPackage returns null when the package is not installed or has no
            // launcher activity. In that case the user is sent to the store instead.
            var intent = context.PackageManager.GetLaunchIntentForPackage(PackageName);
            if (intent != null)
                context.StartActivity(intent);
            else
                OpenAppInStore(context);
        }

        /// <summary>
        /// Opens the game's store page and marks the game as checked.
        /// </summary>
        public void OpenAppInStore(Context context)
        {
            // Commit writes synchronously before the store page opens, so the flag is already
            // saved when the user leaves for the store.
            PreferenceManager.GetDefaultSharedPreferences(context).Edit().PutBoolean("Checked" + logicGameType, true).Commit();
            NavigationHelpers.OpenStorePage(context, PackageName);
        }
    }
}
