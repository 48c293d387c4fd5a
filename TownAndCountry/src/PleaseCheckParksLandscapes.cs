/*
 * Page promoting the game keyed ParksLandscapes in the OtherGame registry, built on the gameboard
 * layout like the other promotion page. From top to bottom it shows a banner image, a message, a
 * store note and a button that opens that game's store entry. The static GameType, when set before
 * launch, adds a line naming the puzzle set the promotion unlocks.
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
    public class PleaseCheckParksLandscapes : Activity
    {
        LinearLayout layout;

        /// <summary>
        /// Null leaves out the unlock sentence. Being static, a value set once stays for later
        /// launches in the same process until it is changed.
        /// </summary>
        public static GameType? GameType { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var margin = SizeHelper.ValueOf(10);
            SetContentView(Resource.Layout.Gameboard);
            layout = FindViewById<LinearLayout>(Resource.Id.gridLayout);
            layout.SetGravity(GravityFlags.Center);
            layout.SetBackgroundColor(Color.Black);

            var imageView = new CustomImageView(this);
            imageView.SetImageFile(this, "Landscapes_mid_banner");
            // FitCenter scales the banner to fit inside its box while keeping its aspect ratio.
            imageView.SetScaleType(ImageView.ScaleType.FitCenter);
            var width = SizeHelper.AvailableScreenSize.Width;
            // The banner takes the screen height minus 230 design units, leaving room for the two
            // labels and the button. For example, on a 1920-pixel-high screen HUnit is 1920 / 960
            // = 2, so the banner is 1920 - 460 = 1460 pixels tall.
            var height = SizeHelper.ScreenHeight - SizeHelper.ValueOfHeight(230);
            imageView.LayoutParameters = new ViewGroup.LayoutParams (width, height);
            layout.AddView (imageView);

            var label = new CustomTextView(this);
            label.BackgroundColor = Color.Black;
            label.TextColor = Color.White;
            label.Gravity = GravityFlags.Center;
            var text = "";
            if (GameType != null)
            {
                text = "In order to unlock " + GameTypeHelper.GetGameName(GameType.Value, false) + "\r\n";
            }
            text += "Please check our FREE game";
            label.Text = text;
            label.TextSize = FontHelpers.MidFont18;
            // Zero height with weight 1 on both labels splits the height left after the banner and
            // button equally between them.
            var labelLayout = new LinearLayout.LayoutParams(SizeHelper.AvailableScreenSize.Width, 0);
            labelLayout.Weight = 1;
            label.LayoutParameters = labelLayout;
            layout.AddView(label);

            var extraLabel = new CustomTextView(this);
            extraLabel.BackgroundColor = Color.Black;
            extraLabel.TextColor = Color.White;
            extraLabel.Gravity = GravityFlags.Center;
            extraLabel.Text = "(Opens in Play Store)";
            extraLabel.TextSize = FontHelpers.SmallerFont12;
            labelLayout = new LinearLayout.LayoutParams(SizeHelper.AvailableScreenSize.Width, 0);
            labelLayout.Weight = 1;
            extraLabel.LayoutParameters = labelLayout;
            layout.AddView(extraLabel);

            var goButton = new RoundedButton(this, "Yes, please !");
            goButton.TextSize = FontHelpers.SmallFont15;
            goButton.BorderColor = Color.White;
            goButton.BorderWidth = 1;
            goButton.TextColor = Color.White;
            // The button matches the ad band height and spans the width available above it.
            goButton.LayoutParameters = new ViewGroup.LayoutParams(SizeHelper.AvailableScreenSize.Width, SizeHelper.AdHeight);
            goButton.SetRoundBorder(Roundness.SemiRound);
            goButton.TextSize = FontHelpers.MidFont18;
            goButton.BackgroundColor = Color.Black;
            // The store entry is looked up in the static OtherGame registry when the button is
            // clicked, not when the page is built.
            goButton.Click += (sender, e) => 
            OtherGame.OtherGames[LogicGameType.ParksLandscapes].OpenAppInStore(this);
            layout.AddView(goButton);
        }
    }
}
