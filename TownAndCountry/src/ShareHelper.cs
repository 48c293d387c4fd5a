/*
 * Static entry points for sharing and reviewing the game through Android intents: a
 * Facebook-targeted send, a generic chooser share, an email chooser and a store review link. The
 * message builders read the solved count from ProgressHelper and the total from AppDelegate each
 * time they are called, so the text shows progress at the moment of sharing. The static
 * constructor checks once, on first use of the class, whether the Facebook app is installed and
 * caches the answer in CanFacebook.
 */
using System;
using Android.Content;
using Android.App;
using Android.Content.PM;
using Android.Widget;

namespace TownAndCountry
{
    static class ShareHelper
    {
        public static bool CanTweet { get; set; }
        public static bool CanFacebook { get; set; }

        /// <summary>
        /// GetApplicationInfo throws NameNotFoundException when the package is absent, and that
        /// exception is the only signal checked. CanTweet starts as true because tweeting goes
        /// through the generic chooser.
        /// </summary>
        static ShareHelper()
        {
            CanTweet = true;
            try
            {
                // The same package that Facebook() sends to.
                Android.App.Application.Context.PackageManager.GetApplicationInfo("com.facebook.katana", 0);
                CanFacebook = true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                CanFacebook = false;
            }
        }

        internal static void Facebook(Context context)
        {
            Helpers.ShowAlert(context, "Please add your own message, a link to Town And Country will be added", ToastLength.Long);
            try
            {
                var intent = new Intent(Intent.ActionSend);
                // Add the URL to the intent
                intent.PutExtra(Intent.ExtraText, GetShortUrl());
                // SetPackage targets the Facebook app directly. If that app is missing,
                // StartActivity throws and the catch shows an alert pointing to the generic share.
                intent.SetPackage("com.facebook.katana");
                intent.SetType("text/plain");

                // Send it off to Facebook !
                context.StartActivity(intent);
            }
            catch (Exception e)
            {
                Helpers.ShowAlertWithOK(context, "It seems the Facebook app is not available, please use the generic share button. Thanks", "Facebook missing");
            }
        }

        /// <summary>
        /// Tweet has no path of its own; it reuses the chooser share with the short message.
        /// </summary>
        internal static void Tweet(Context context)
        {
            Share(context);
        }

        internal static void Email(Context context)
        {
            var email = new Intent(Intent.ActionSend);
            // The message/rfc822 type limits the chooser to apps that handle email. If no app can
            // take it, ActivityNotFoundException is caught and a toast is shown instead.
            email.SetType("message/rfc822");
            email.PutExtra(Intent.ExtraEmail, new[] { "" });
            email.PutExtra(Intent.ExtraSubject, "Check out my score at Town And Country !");
            email.PutExtra(Intent.ExtraText, GetEmailMessage() + "\r\n" + GetShortUrl());

            try
            {
                context.StartActivity(Intent.CreateChooser(email, "Send mail..."));
            }
            catch (ActivityNotFoundException)
            {
                Helpers.ShowAlert(context, "There are no email clients installed.", ToastLength.Long);
            }
        }

        internal static void Share(Context context)
        {
            var intent = new Intent(Intent.ActionSend);
            intent.PutExtra(Intent.ExtraText, GetShortMessage());
            intent.SetType("text/plain");

            // CreateChooser always shows the picker, even when the user has a default app for
            // plain text.
            context.StartActivity(Intent.CreateChooser (intent, "Share Town And Country"));
        }


        static string GetEmailMessage()
        {
            var message = String.Format("Hi,\r\nI'm playing Town And Country, a nice way to train the mind and I've solved {0} of {1} puzzles ! Can you do better ?\r\n\r\nGive it a try, Town And Country is FREE for Android\r\n",
                ProgressHelper.SolvedCount, AppDelegate.TotalGameCount);
            return message;
        }

        static string GetLongMessage()
        {
            var message = String.Format("Playing Town And Country, I've already solved {0} of {1} puzzles ! Can you do better ?\r\n\r\nThe app is FREE for Android\r\n",
                    ProgressHelper.SolvedCount, AppDelegate.TotalGameCount);
            return message;
        }

        static string GetShortMessage()
        {
            var message = String.Format("I've solved {0} of {1} #puzzles!\nCan you do better?\n#townandcountry is FREE for Android {2}", ProgressHelper.SolvedCount,
                AppDelegate.TotalGameCount, GetShortUrl());
            return message;
        }

        static string GetShortUrl()
        {
            return "http://www.ixvelor.com/LogicGames.aspx?appLink=TC";
        }

        internal static void ShowRefreshAlert(Context context)
        {
            // Yes runs Review with the same context, while No passes a null action.
            Helpers.ShowAlertYesNo(context, "Please note this puzzle set is already unlocked !\r\n\r\n" +
                "But since you've come so far, please consider refreshing (or leaving) your review on the Play Store. \r\n" +
                "This will encourage us to keep going and update the game. \r\n\r\nThanks !",
                "Please help us !", () => Review(context), null, "Yes", "No");
        }

        internal static void Review(Context context)
        {
            // The market scheme opens the store app on this package's own listing, taken from
            // context.PackageName.
            Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=" + context.PackageName);
            Intent goToMarket = new Intent(Intent.ActionView, uri);
            // A missing store app produces a toast. Any other failure is retried once with the
            // NewTask flag, which Android requires when starting an activity from a context that
            // is not an activity.
            try
            {
                context.StartActivity(goToMarket);
            }
            catch (ActivityNotFoundException e)
            {
                Android.Widget.Toast.MakeText(context, " unable to find market app", Android.Widget.ToastLength.Long).Show();
            }
            catch {
                goToMarket.AddFlags(ActivityFlags.NewTask);
                context.StartActivity(goToMarket);
            }
        }

        /// <summary>
        /// Builds a new android.resource address on each read, pointing at a drawable inside this
        /// app's package.
        /// </summary>
        public static Uri LogoUri
        {
            get
            {
                return new Uri("android.resource://com.ixvelor.townandcountry/drawable/logo_noborder_300");
            }
        }
    }
}
