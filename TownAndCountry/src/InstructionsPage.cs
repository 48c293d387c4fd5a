/*
 * An activity that shows the shared how-to-play text and then, for each playable game type in list
 * order, its name in the accent colour followed by its rules. Everything is built once in OnCreate
 * as one vertical LinearLayout.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace TownAndCountry
{
    [Activity(Label = "Instructions")]
    public class InstructionsPage : Activity
    {
        static readonly string howToPlay =
            "Tap a square to step through what it can hold; hold it to write a note on it. " +
            "Every move is saved, and the hint puts right the first wrong square.";

        /// <summary>
        /// Skyscrapers and BigSkyscrapers share one text. Any other type, Classic and Tents
        /// included, gives an empty string, which this page never shows because it passes only
        /// playable types.
        /// </summary>
        static string GetRules(GameType gameType)
        {
            switch (gameType)
            {
                case GameType.BigTents:
                    return "Pitch a tent beside every tree, above, below, left or right of it. Tents never touch each other, " +
                        "not even at a corner. The numbers below and to the right of the grid tell how many tents stand in that column or row.";
                case GameType.HolidayIsland:
                    return "Mark the sea. Each number lies on an island of exactly that many squares, and every island holds one number. " +
                        "All the sea is joined in one piece, and no 2 by 2 block is all sea.";
                case GameType.Skyscrapers:
                case GameType.BigSkyscrapers:
                    return "Build one skyscraper of each height, from 1 to the size of the grid, in every row and every column. " +
                        "A number outside the grid tells how many skyscrapers are seen from there: a taller one hides the lower ones behind it.";
                case GameType.Sumscrapers:
                    return "Build one skyscraper of each height in every row and every column, as in Skyscrapers. " +
                        "A number outside the grid is the sum of the heights of the skyscrapers seen from there.";
                case GameType.CityPlanner:
                    return "Place each building once in every row and every column; the other squares stay empty. " +
                        "A building outside the grid is the first one seen from there.";
                default:
                    return "";
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var layout = new LinearLayout(this);
            layout.Orientation = Orientation.Vertical;
            layout.SetBackgroundColor(AppDelegate.BackgroundBrush);
            layout.AddView(new TitleBar(this, "Instructions", false));
            layout.AddView(LabelHelper.CreateLabel(this, howToPlay, FontHelpers.SmallFont15, GravityFlags.Start));
            // Follows PlayableGameTypes, so a type added there gets a section here automatically,
            // but its rules stay empty until GetRules has a case for it.
            foreach (var gameType in GameTypeHelper.PlayableGameTypes)
            {
                layout.AddView(LabelHelper.CreateLabel(this, GameTypeHelper.GetGameName(gameType, false), FontHelpers.MidBigFont20, GravityFlags.Start, AppDelegate.AccentBrush));
                layout.AddView(LabelHelper.CreateLabel(this, GetRules(gameType), FontHelpers.SmallFont15, GravityFlags.Start));
            }
            SetContentView(layout);
        }
    }
}
