/*
 * Full-screen page promoting another game. It reuses the gameboard layout and fills its root
 * linear layout top to bottom with a heading, the other game's icon, an explanatory text block and
 * a button. The page reads two static properties, so callers must set OtherGame before starting
 * the activity. GameToUnlock is optional and, when set, adds a line naming the puzzle set being
 * unlocked. The button opens the other game's store page through OtherGame.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Text.Method;
using Android.Views;
using Android.Graphics;
using Android.Preferences;
using Android.Views.Animations;

namespace TownAndCountry
{
    [Activity()]
    public class PleaseCheckOtherGames : Activity
    {
        LinearLayout layout;
        /// <summary>
        /// Static so the launching code can set it before starting the activity; null leaves the
        /// unlock sentence out.
        /// </summary>
        public static GameType? GameToUnlock { get; set; }
        public static OtherGame OtherGame { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var margin = SizeHelper.ValueOf(10);
            SetContentView(Resource.Layout.Gameboard);
            layout = FindViewById<LinearLayout>(Resource.Id.gridLayout);
            layout.SetGravity(GravityFlags.Center);
            layout.SetBackgroundColor(Color.Black);

            var label = new CustomTextView(this);
            label.Gravity = GravityFlags.Center;
            label.BackgroundColor = Color.Black;
            label.Text = "...Enjoying Town & Country ?";
            label.TextSize = FontHelpers.BigFont23;
            label.TextColor = Color.White;
            // The heading is three big-button heights tall, and SizeHelper scales that height from
            // the screen width.
            label.LayoutParameters = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, 3 * SizeHelper.BigButtonSize);
            layout.AddView (label);

            var icon = new CustomImageView(this);
            icon.SetImageDrawable(OtherGame.AppIcon);
            // The icon is a square a third of the screen width plus 30 pixels, e.g. 1080 / 3 + 30
            // = 390 pixels on a 1080-pixel-wide screen.
            var size = SizeHelper.ScreenWidth / 3 + 30;
            icon.LayoutParameters = new ViewGroup.LayoutParams (size, size);
            layout.AddView(icon);

            var midLabel = new CustomTextView(this);
            midLabel.BackgroundColor = Color.Black;
            midLabel.TextColor = Color.White;
            midLabel.Gravity = GravityFlags.Center;
            var midText = "";
            if (GameToUnlock != null)
            {
                midText = "In order to unlock " + GameTypeHelper.GetGameName(GameToUnlock.Value, false) + "\r\n";
            }
            midText = midText + "Please check our FREE game:\r\n\r\n" + OtherGame.MidDescription +
                "\r\nIt's free, so if you don't like it...no harm done, just delete it :)\r\n" +
                "Thanks !";
            midLabel.Text = midText;
            midLabel.TextSize = FontHelpers.MidFont18;
            // Zero height with weight 1 lets the text block take whatever vertical space the
            // heading, icon and button leave.
            var midLayout = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 0);
            midLayout.Weight = 1;
            midLabel.LayoutParameters = midLayout;
            layout.AddView(midLabel);

            var goButton = new RoundedButton(this, "Yes, please !");
            goButton.TextSize = FontHelpers.SmallFont15;
            goButton.BorderColor = Color.White;
            goButton.BorderWidth = 1;
            goButton.TextColor = Color.White;
            // The button spans the width available above the ad space and is as tall as the ad
            // band.
            goButton.LayoutParameters = new ViewGroup.LayoutParams(SizeHelper.AvailableScreenSize.Width, SizeHelper.AdHeight);
            goButton.SetRoundBorder(Roundness.SemiRound);
            // This later size replaces the SmallFont15 set above, so the button text ends up at
            // the mid font size.
            goButton.TextSize = FontHelpers.MidFont18;
            goButton.BackgroundColor = Color.Black;
            // The click hands this activity to OtherGame so it can open the store listing from
            // this context.
            goButton.Click += (sender, e) => OtherGame.OpenAppInStore(this);
            layout.AddView(goButton);
        }
    }
}
