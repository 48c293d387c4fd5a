/*
 * Starts one-shot view animations of Y, X or alpha, with a duration and start delay in
 * milliseconds; MoveX first jumps the view to fromX, so the slide always starts there.
 */
using Android.Views;

namespace TownAndCountry
{
    static class AnimationHelper
    {
        public static void MoveY(View view, int duration, int delay, float toY)
        {
            view.Animate().Y(toY).SetDuration(duration).SetStartDelay(delay).Start();
        }

        public static void MoveX(View view, int duration, int delay, float toX, float fromX)
        {
            view.X = fromX;
            view.Animate().X(toX).SetDuration(duration).SetStartDelay(delay).Start();
        }

        public static void Alpha(View view, int duration, int delay, float toAlpha = 1f)
        {
            view.Animate().Alpha(toAlpha).SetDuration(duration).SetStartDelay(delay).Start();
        }
    }
}
