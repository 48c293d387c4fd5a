/*
 * Page promoting the paid, ad-free edition. OnCreate fills the proContainer layout from the Pro
 * resource with a title, a block that overlays a centred square logo and an italic tagline, a
 * description and a button that hands off to NavigationHelpers.GoToProApp. The texts are first set
 * to import-oriented wording and then overwritten at the end of OnCreate with the final
 * promotional text.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Graphics.Drawable;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Graphics;
using Android.Text;
using Android.Content.PM;
using Grantland.Widget;
using Java.IO;
using System.Drawing;
using Color = Android.Graphics.Color;

namespace TownAndCountry
{
    [Activity]
    class ProPage : Activity
    {
        CustomTextView mc2;

        const int importCode = 123123123;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Margins are scaled from design units, 10 for width and 15 for height. For example,
            // on a 1080x1920 screen WUnit is 1.6875 and HUnit is 2, giving 16 and 30 pixels.
            var outerMargin = SizeHelper.ValueOfWidth(10);
            var topMargin = SizeHelper.ValueOfHeight(15);
            // linearParams has margins on all four sides and goes to the button.
            // linearParamsBottom drops the bottom margin and goes to the description.
            var linearParams = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            linearParams.SetMargins(outerMargin, topMargin, outerMargin, topMargin);
            var linearParamsBottom = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            linearParamsBottom.SetMargins(outerMargin, topMargin, outerMargin, 0);
            
            SetContentView(Resource.Layout.Pro);
            var linearLayout = FindViewById<LinearLayout>(Resource.Id.proContainer);
            var h1 = LabelHelper.CreateLabel (this, "Town & Country Pro", FontHelpers.MidBigFont20,
                GravityFlags.Center, Color.White);
            h1.LayoutParameters = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            linearLayout.AddView (h1);
            // The block is one image tall, a sixth of the screen width, so the logo and tagline
            // share a single row.
            var imageSize = SizeHelper.ScreenWidth / 6;
            var blockLayout = new RelativeLayout(this);
            blockLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, imageSize);
            linearLayout.AddView(blockLayout);
            var logoView = new CustomImageView (this);
            logoView.SetImageDrawable (ImageHelper.Images[ImageType.Logo_TownAndCountry_300]);
            logoView.BorderColor = Color.White;
            logoView.BorderWidth = 1;
            logoView.BackgroundColor = Color.Gray;
            // The logo is centred horizontally by placing its left edge at half of the uncovered
            // width, e.g. (1080 - 180) / 2 = 450.
            logoView.Frame = new Rectangle ((SizeHelper.ScreenWidth - imageSize) / 2, 0, imageSize, imageSize);
            blockLayout.AddView (logoView);
            var descriptionLabel = LabelHelper.CreateLabel (this, "", FontHelpers.MidFont18,
                GravityFlags.Center, Color.White);
            descriptionLabel.Text = "";
            descriptionLabel.LayoutParameters =linearParamsBottom;
            linearLayout.AddView (descriptionLabel);

            var taglineLabel = LabelHelper.CreateLabel(this, "Import levels", FontHelpers.MidFont18, GravityFlags.Top | GravityFlags.End, Color.Gray, Color.Transparent);
            // The tagline frame spans the block's full width and height. Top | End gravity puts
            // the text in the top right corner, over the same row as the logo.
            taglineLabel.Frame = new Rectangle(0, 0, SizeHelper.ScreenWidth, imageSize);
            taglineLabel.SetTypeface(null, TypefaceStyle.Italic);
            blockLayout.AddView(taglineLabel);

            // Autofit shrinks the title's text size so the heading fits its view.
            AutofitHelper.Create(h1);

            var goButton = new RoundedButton(this, "start import");
            goButton.BorderWidth = 2;
            var goButtonParams = new LinearLayout.LayoutParams (SizeHelper.ScreenWidth * 2 / 3, SizeHelper.ValueOfHeight (60));
            var innerMargin = SizeHelper.ValueOf (10);

            goButtonParams.SetMargins (innerMargin, innerMargin, innerMargin, innerMargin);
            goButton.LayoutParameters = goButtonParams;
            goButton.TextSize = FontHelpers.LetsGoFont;
            goButton.SetTypeface(null, TypefaceStyle.Bold);
            goButton.Click += link_Click;
            goButton.Gravity = GravityFlags.Center;

            // This replaces the two-thirds-width params set above, so the button ends up full
            // width with the outer margins.
            goButton.LayoutParameters = linearParams;
            linearLayout.AddView (goButton);

            // These assignments run last and replace the texts given when the views were created.
            taglineLabel.Text = "Ad-free";
            goButton.Text = "Check Pro Version";
            descriptionLabel.Text = "Available on the Google Play store 'Town & Country Pro' is an ad-free, paid version.\r\n\r\n" +
                "Once installed the pro version, you can import the progress made on this ad-supported version and continue it, by opening this page on the pro version.\r\n" +
                    "Press the link to check it up";
        }

        /// <summary>
        /// The click passes this activity to NavigationHelpers.GoToProApp as its context.
        /// </summary>
        void link_Click(object sender, EventArgs e)
        {
            NavigationHelpers.GoToProApp(this);
        }
    }
}
