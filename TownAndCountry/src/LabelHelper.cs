/*
 * Builds a CustomTextView from the given text, size and gravity. When no colour is passed, the
 * text colour falls back to AppDelegate.ForegroundBrush and the background to transparent.
 */
using Android.Content;
using Android.Views;
using Color = Android.Graphics.Color;

namespace TownAndCountry
{
    static class LabelHelper
    {
        public static CustomTextView CreateLabel(Context context, string text, float fontSize, GravityFlags gravity = GravityFlags.Center, Color? textColor = null, Color? backgroundColor = null)
        {
            var label = new CustomTextView(context);
            label.Text = text;
            label.TextSize = fontSize;
            label.Gravity = gravity;
            label.TextColor = textColor ?? AppDelegate.ForegroundBrush;
            label.BackgroundColor = backgroundColor ?? Color.Transparent;
            return label;
        }
    }
}
