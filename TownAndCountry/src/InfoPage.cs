/*
 * An activity that shows, under a title bar without a hint button, the app's version name from the
 * package manager and a fixed description. The description includes AppDelegate.TotalGameCount.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace TownAndCountry
{
    [Activity(Label = "Info")]
    public class InfoPage : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var version = PackageManager.GetPackageInfo(PackageName, 0).VersionName;
            var layout = new LinearLayout(this);
            layout.Orientation = Orientation.Vertical;
            layout.SetBackgroundColor(AppDelegate.BackgroundBrush);
            layout.AddView(new TitleBar(this, "Info", false));
            layout.AddView(LabelHelper.CreateLabel(this, "Town & Country " + version, FontHelpers.MidBigFont20));
            // Each \r\n pair ends a line, so two of them leave a blank line between paragraphs.
            // Start gravity aligns the body to the start edge, unlike the centred title.
            layout.AddView(LabelHelper.CreateLabel(this,
                "Tents, Holiday Island, Skyscrapers, Sumscrapers and City Planner: " + AppDelegate.TotalGameCount + " logic puzzles, all free.\r\n\r\n" +
                "The ads keep the game free; Town & Country Pro is the ad-free version.\r\n\r\n" +
                "Questions or ideas ? Use the email button of the main screen.", FontHelpers.SmallFont15, GravityFlags.Start));
            SetContentView(layout);
        }
    }
}
