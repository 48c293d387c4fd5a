/*
 * Gives Android views a frame-style API. ViewFrame.Set turns a rectangle into RelativeLayout
 * parameters, with the position as left and top margins and the size truncated to int, and
 * ViewFrame.Get reads them back. The bordered views keep their background colour, border colour
 * and border width in fields, and each setter rebuilds the whole GradientDrawable through
 * ViewFrame.SetBackground. The rounded buttons take their corner radius from the height in their
 * layout parameters, so their frame must be set before a colour, width or roundness setter for the
 * corners to come out round. TitleBar builds a row from a title label and an optional hint button.
 */
using System;
using System.Drawing;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Color = Android.Graphics.Color;

namespace TownAndCountry
{
    /// <summary>
    /// Chooses the corner radius in ViewFrame.SetBackground: half the side for Round, a sixth for
    /// SemiRound, zero for Square.
    /// </summary>
    public enum Roundness
    {
        Square, SemiRound, Round
    }

    /// <summary>
    /// Frames as the views of this app use them: a position inside a RelativeLayout (its margins)
    /// and a size.
    /// </summary>
    static class ViewFrame
    {
        /// <summary>
        /// Each value is cast to int, which truncates, so an X of 10.7 becomes a left margin of 10.
        /// The new parameters replace any the view already had.
        /// </summary>
        public static void Set(View view, RectangleF frame)
        {
            var layoutParams = new RelativeLayout.LayoutParams((int)frame.Width, (int)frame.Height);
            layoutParams.LeftMargin = (int)frame.X;
            layoutParams.TopMargin = (int)frame.Y;
            view.LayoutParameters = layoutParams;
        }

        /// <summary>
        /// A view without margin parameters reports the origin 0,0 with its current width and
        /// height, which are 0 before layout. Parameters set elsewhere as MatchParent or
        /// WrapContent come back as those constant values, not as pixels.
        /// </summary>
        public static Rectangle Get(View view)
        {
            var layoutParams = view.LayoutParameters as ViewGroup.MarginLayoutParams;
            if (layoutParams == null)
                return new Rectangle(0, 0, view.Width, view.Height);
            return new Rectangle(layoutParams.LeftMargin, layoutParams.TopMargin, layoutParams.Width, layoutParams.Height);
        }

        /// <summary>
        /// A rounded, bordered background of the given colours.
        /// </summary>
        public static void SetBackground(View view, Color background, Color border, float borderWidth, Roundness roundness, float side)
        {
            var drawable = new GradientDrawable();
            drawable.SetColor(background.ToArgb());
            // The stroke width is truncated to whole pixels, so 1.9 becomes 1.
            drawable.SetStroke((int)borderWidth, border);
            // With a side of 60, Round gives a radius of 30 and SemiRound gives 10. A side of 0,
            // passed when there are no layout parameters yet, gives square corners whatever the
            // roundness.
            drawable.SetCornerRadius(roundness == Roundness.Round ? side / 2f : roundness == Roundness.SemiRound ? side / 6f : 0);
            view.Background = drawable;
        }
    }

    /// <summary>
    /// A TextView with write-only colour setters. Frame can be read back, but only through the
    /// view's margin layout parameters.
    /// </summary>
    public class CustomTextView : TextView
    {
        public CustomTextView(Context context) : base(context)
        {
        }

        public Color TextColor
        {
            set { SetTextColor(value); }
        }

        public Color BackgroundColor
        {
            set { SetBackgroundColor(value); }
        }

        public RectangleF FrameF
        {
            set { ViewFrame.Set(this, value); }
        }

        public Rectangle Frame
        {
            get { return ViewFrame.Get(this); }
            set { ViewFrame.Set(this, value); }
        }
    }

    public class CustomImageView : ImageView
    {
        /// <summary>
        /// Every setter rebuilds the drawable from all three fields, so they must hold the latest
        /// values. The border width starts at 0.
        /// </summary>
        Color background = Color.Transparent, borderColour = Color.Transparent;
        int borderWidth;

        public CustomImageView(Context context) : base(context)
        {
        }

        /// <summary>
        /// ImageHelper reads a name containing "/" from the assets and looks up any other name as a
        /// drawable resource.
        /// </summary>
        public void SetImageFile(Context context, string imageFile)
        {
            SetImageDrawable(ImageHelper.GetBitmapDrawable(context, imageFile));
        }

        public Color BackgroundColor
        {
            set { background = value; UpdateBackground(); }
        }

        public Color BorderColor
        {
            set { borderColour = value; UpdateBackground(); }
        }

        public int BorderWidth
        {
            set { borderWidth = value; UpdateBackground(); }
        }

        void UpdateBackground()
        {
            // The corners are always square, so a side of 0 is enough: SetBackground uses the side
            // only for rounding.
            ViewFrame.SetBackground(this, background, borderColour, borderWidth, Roundness.Square, 0);
        }

        public Rectangle Frame
        {
            get { return ViewFrame.Get(this); }
            set { ViewFrame.Set(this, value); }
        }
    }

    public class CustomViewGroup : RelativeLayout
    {
        public CustomViewGroup(Context context) : base(context)
        {
        }

        public Rectangle Frame
        {
            get { return ViewFrame.Get(this); }
            set { ViewFrame.Set(this, value); }
        }

        /// <summary>
        /// Gives the top-left corner taken from the margins, or 0,0 when the group has no margin
        /// parameters.
        /// </summary>
        public Point Position
        {
            get { return Frame.Location; }
        }
    }

    /// <summary>
    /// A text button with a border, square or rounded.
    /// </summary>
    public class RoundedButton : Button
    {
        /// <summary>
        /// borderColour has no initializer; the constructor sets it to the foreground brush before
        /// the first background is built.
        /// </summary>
        Color background = Color.Transparent, borderColour;
        float borderWidth = 1;
        Roundness roundness = Roundness.Square;

        /// <summary>
        /// UpdateBackground runs here before any layout parameters exist, so this first background
        /// has square corners until a later setter rebuilds it.
        /// </summary>
        public RoundedButton(Context context, string text) : base(context)
        {
            Text = text;
            borderColour = AppDelegate.ForegroundBrush;
            SetTextColor(AppDelegate.ForegroundBrush);
            UpdateBackground();
        }

        /// <summary>
        /// Setting the frame does not rebuild the background. Only a setter called after it picks
        /// up the new height for the corner radius.
        /// </summary>
        public RectangleF FrameF
        {
            set { ViewFrame.Set(this, value); }
        }

        public float BorderWidth
        {
            set { borderWidth = value; UpdateBackground(); }
        }

        public Color BorderColor
        {
            set { borderColour = value; UpdateBackground(); }
        }

        public Color TextColor
        {
            set { SetTextColor(value); }
        }

        public Color BackgroundColor
        {
            set { background = value; UpdateBackground(); }
        }

        public void SetRoundBorder(Roundness roundness)
        {
            this.roundness = roundness;
            UpdateBackground();
        }

        /// <summary>
        /// Stores every value first and rebuilds the drawable once, instead of once per value.
        /// </summary>
        public void SetColours(Color background, Color foreground, Color border, float borderWidth)
        {
            this.background = background;
            borderColour = border;
            this.borderWidth = borderWidth;
            SetTextColor(foreground);
            UpdateBackground();
        }

        void UpdateBackground()
        {
            // The layout height is the side for rounding: a height of 44 gives a radius of 22 when
            // Round and about 7.3 when SemiRound, and no parameters give 0.
            var height = LayoutParameters == null ? 0 : LayoutParameters.Height;
            ViewFrame.SetBackground(this, background, borderColour, borderWidth, roundness, height);
        }
    }

    /// <summary>
    /// An image button with a border, round by default.
    /// </summary>
    public class RoundedImageButton : ImageView
    {
        Color background, borderColour;
        float borderWidth = 1;

        /// <summary>
        /// The constructor builds a background before any frame exists, so it starts square.
        /// Clickable lets this ImageView receive taps.
        /// </summary>
        public RoundedImageButton(Context context) : base(context)
        {
            background = AppDelegate.BackgroundBrush;
            borderColour = AppDelegate.ForegroundBrush;
            Clickable = true;
            UpdateBackground();
        }

        public static RoundedImageButton CreateSmallCircleButton(Context context, int side, RectangleF frame)
        {
            var button = new RoundedImageButton(context);
            button.FrameF = frame;
            // Setting the width after the frame is what rebuilds the background with the frame's
            // height; a square frame then gets a circular border.
            button.BorderWidth = 1;
            button.SetScaleType(ScaleType.FitCenter);
            return button;
        }

        public RectangleF FrameF
        {
            set { ViewFrame.Set(this, value); }
        }

        public float BorderWidth
        {
            set { borderWidth = value; UpdateBackground(); }
        }

        public void SetImage(Drawable drawable)
        {
            SetImageDrawable(drawable);
        }

        public void SetColours(Color background, Color foreground, Color border, float borderWidth)
        {
            this.background = background;
            borderColour = border;
            this.borderWidth = borderWidth;
            UpdateBackground();
        }

        void UpdateBackground()
        {
            // The shape is always Round: a 40 by 40 frame gives a radius of 20, a circle, while a
            // 40-high, 100-wide frame gives a pill.
            ViewFrame.SetBackground(this, background, borderColour, borderWidth, Roundness.Round, LayoutParameters == null ? 0 : LayoutParameters.Height);
        }
    }

    /// <summary>
    /// A plain text button: a label that can be tapped.
    /// </summary>
    public class SimpleButton : CustomTextView
    {
        /// <summary>
        /// Clickable lets the label receive taps. The transparent background is replaced if
        /// BorderWidth is set later.
        /// </summary>
        public SimpleButton(Context context) : base(context)
        {
            Clickable = true;
            TextColor = AppDelegate.ForegroundBrush;
            BackgroundColor = Color.Transparent;
        }

        public float BorderWidth
        {
            // Rebuilds from fixed values each time: transparent fill, foreground border and square
            // corners, whatever colours were set before.
            set { ViewFrame.SetBackground(this, Color.Transparent, AppDelegate.ForegroundBrush, value, Roundness.Square, 0); }
        }
    }

    /// <summary>
    /// The bar at the top of a page: its title and, when asked for, the hint button.
    /// </summary>
    public class TitleBar : LinearLayout
    {
        /// <summary>
        /// The bar fills the width at the title height. The label has zero width and weight 1, so
        /// it takes whatever the hint button, at a scaled width of 120, leaves.
        /// </summary>
        public TitleBar(Context context, string title, bool showHint) : base(context)
        {
            Orientation = Orientation.Horizontal;
            SetBackgroundColor(AppDelegate.BackgroundBrush);
            LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, SizeHelper.TitleHeight);
            TitleLabel = LabelHelper.CreateLabel(context, title, FontHelpers.BigFont23, GravityFlags.Center, AppDelegate.ForegroundBrush);
            var labelParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent);
            labelParams.Weight = 1;
            TitleLabel.LayoutParameters = labelParams;
            AddView(TitleLabel);
            if (showHint)
            {
                HintButton = new SimpleButton(context);
                HintButton.Text = "Hint";
                HintButton.TextSize = FontHelpers.MidFont18;
                HintButton.TextColor = AppDelegate.AccentBrush;
                HintButton.LayoutParameters = new LinearLayout.LayoutParams(SizeHelper.ValueOfWidth(120), ViewGroup.LayoutParams.MatchParent);
                AddView(HintButton);
            }
        }

        public CustomTextView TitleLabel { get; }
        /// <summary>
        /// This is null when showHint was false, so callers must check it before attaching a click
        /// handler.
        /// </summary>
        public SimpleButton HintButton { get; }
    }
}
