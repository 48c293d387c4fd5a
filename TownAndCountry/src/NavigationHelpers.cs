/*
 * Starts the app's other screens and store pages from any Context. Most pages open by type with no
 * extras. The board list gets the game type as an extra. The two promotion pages first receive
 * their data through static fields on their activity classes, so those fields are set before the
 * activity starts.
 */
using System;
using System.Linq;
using Android.Content;

namespace TownAndCountry
{
    static class NavigationHelpers
    {
        const string proPackageName = "com.ixvelor.townandcountrypro";

        static void Open(Context context, Type page)
        {
            context.StartActivity(new Intent(context, page));
        }

        public static void OpenGameBoardList(Context context, GameType gameType)
        {
            var intent = new Intent(context, typeof(GameBoardListPage));
            // The enum is passed as its int value under the key "GameType".
            intent.PutExtra("GameType", (int)gameType);
            context.StartActivity(intent);
        }

        public static void GoToInstructionsPage(Context context)
        {
            Open(context, typeof(InstructionsPage));
        }

        public static void GoToSettingsPage(Context context)
        {
            Open(context, typeof(SettingsPage));
        }

        public static void GoToInfoPage(Context context)
        {
            Open(context, typeof(InfoPage));
        }

        public static void OpenProPage(Context context)
        {
            Open(context, typeof(ProPage));
        }

        public static void GoToPleaseCheckParksLandscapesPage(Context context)
        {
            // Reset to null on every open through this method, because a static field keeps its
            // value from earlier visits.
            PleaseCheckParksLandscapes.GameType = null;
            Open(context, typeof(PleaseCheckParksLandscapes));
        }

        /// <summary>
        /// Promotes the first sister game that is neither installed nor checked; the main screen
        /// stops asking about more games once this was opened.
        /// </summary>
        public static void OpenMoreGamesPage(Context context)
        {
            // Set before the early return below, so the flag is raised even when there is no game
            // left to promote.
            AppDelegate.MoreGamesTapped = true;
            // Dictionary order decides which game is first. When every game is installed or
            // checked, nothing opens.
            var otherGame = OtherGame.OtherGames.Values.FirstOrDefault(g => !g.InstalledOrChecked);
            if (otherGame == null)
                return;
            PleaseCheckOtherGames.GameToUnlock = null;
            PleaseCheckOtherGames.OtherGame = otherGame;
            Open(context, typeof(PleaseCheckOtherGames));
        }

        public static void GoToProApp(Context context)
        {
            OpenStorePage(context, proPackageName);
        }

        public static void OpenStorePage(Context context, string packageName)
        {
            // The package name is appended to a market details URI. StartActivity throws if no app
            // on the device can handle that URI.
            context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + packageName)));
        }
    }
}
