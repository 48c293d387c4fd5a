/*
 * Shared helpers: the path of the app's files folder, detection of a start that follows an update,
 * and short toast and dialog builders.
 */
using System;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Widget;

namespace TownAndCountry
{
    static class Helpers
    {
        public static string FileDir
        {
            get { return Application.Context.FilesDir.AbsolutePath; }
        }

        /// <summary>
        /// Compares the version the manifest gives with the one kept from the last start, so
        /// AppDelegate.Updated tells whether this start follows an update, then keeps this one.
        /// </summary>
        public static void AppStarted()
        {
            var context = Application.Context;
            var versionCode = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionCode;
            var prefs = PreferenceManager.GetDefaultSharedPreferences(context);
            var lastVersionCode = prefs.GetInt("LastVersionCode", 0);
            // A first install reads 0 and does not count as an update. A stored 12 with a current
            // 13 gives true; a stored 13 with a current 13 gives false.
            AppDelegate.Updated = lastVersionCode != 0 && lastVersionCode < versionCode;
            // Commit writes synchronously, so the current code is stored before the method
            // returns.
            prefs.Edit().PutInt("LastVersionCode", versionCode).Commit();
        }

        public static void ShowAlert(Context context, string message, ToastLength length = ToastLength.Short)
        {
            Toast.MakeText(context, message, length).Show();
        }

        /// <summary>
        /// The OK button's handler does nothing, so tapping it only closes the dialog.
        /// </summary>
        public static void ShowAlertWithOK(Context context, string message, string title)
        {
            new AlertDialog.Builder(context)
                .SetTitle(title)
                .SetMessage(message)
                .SetPositiveButton("OK", (sender, e) => { })
                .Show();
        }

        /// <summary>
        /// Either action may be null; its button then only closes the dialog.
        /// </summary>
        public static void ShowAlertYesNo(Context context, string message, string title, Action yes, Action no, string yesText, string noText)
        {
            new AlertDialog.Builder(context)
                .SetTitle(title)
                .SetMessage(message)
                .SetPositiveButton(yesText, (sender, e) => yes?.Invoke())
                .SetNegativeButton(noText, (sender, e) => no?.Invoke())
                .Show();
        }
    }
}
