/*
 * An activity that lists the puzzles of one playable game type, with a row of type buttons that
 * swap the list. The starting type comes from the intent's "GameType" integer extra. OnResume
 * rebuilds the list, so status changes made on a puzzle page show on return. Each row loads its
 * puzzle's saved status to mark it solved or started and opens the puzzle when tapped. The chosen
 * type becomes AppDelegate.RecentGameType, and the main settings are saved on pause.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace TownAndCountry
{
    /// <summary>
    /// The puzzles of one game type, each marked solved or started; the game types can be
    /// switched at the top, and a tap opens a puzzle.
    /// </summary>
    [Activity(Label = "Puzzles")]
    public class GameBoardListPage : Activity
    {
        class PuzzleAdapter : ArrayAdapter<GamePuzzle>
        {
            /// <summary>
            /// Both resource ids are -1 because GetView builds every row itself rather than
            /// inflating a layout.
            /// </summary>
            public PuzzleAdapter(Context context, GamePuzzle[] puzzles) : base(context, -1, -1, puzzles)
            {
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var puzzle = GetItem(position);
                var status = ProgressHelper.LoadPuzzleStatus(puzzle);
                // A recycled row is reused only if it is a SimpleButton. Text, colour and size are
                // set again every time, because the recycled row still shows its previous puzzle.
                var row = convertView as SimpleButton ?? new SimpleButton(Context);
                row.Gravity = GravityFlags.Start | GravityFlags.CenterVertical;
                row.TextSize = FontHelpers.MidFont18;
                row.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, SizeHelper.PuzzleListItemHeight);
                // A solved puzzle shows " - solved". An unsolved one with at least one tile shows
                // " - started". Otherwise only the puzzle's own text appears.
                row.Text = puzzle + (status.Solved ? " - solved" : status.Tiles.Count > 0 ? " - started" : "");
                row.TextColor = status.Solved ? AppDelegate.SubtleBrush : AppDelegate.ForegroundBrush;
                row.Click += (sender, e) => ProgressHelper.OpenGamePuzzle(Context, puzzle);
                return row;
            }
        }

        GameType gameType;
        ListView listView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The intent must carry extras. A missing GameType key reads as 0, which is Classic.
            gameType = (GameType)Intent.Extras.GetInt("GameType");
            // A type outside the playable list, such as Classic or Tents, falls back to the first
            // playable type, BigTents.
            if (Array.IndexOf(GameTypeHelper.PlayableGameTypes, gameType) < 0)
                gameType = GameTypeHelper.PlayableGameTypes[0];

            var layout = new LinearLayout(this);
            layout.Orientation = Orientation.Vertical;
            layout.SetBackgroundColor(AppDelegate.BackgroundBrush);
            layout.AddView(new TitleBar(this, "Puzzles", false));

            var types = new LinearLayout(this);
            types.Orientation = Orientation.Horizontal;
            foreach (var type in GameTypeHelper.PlayableGameTypes)
            {
                var typeButton = new SimpleButton(this);
                typeButton.Text = GameTypeHelper.GetGameName(type, false);
                typeButton.TextSize = FontHelpers.TinyFont10;
                // Each button's lambda captures its own loop value of type, so each button shows
                // its own game.
                typeButton.Click += (sender, e) => ShowGameType(type);
                types.AddView(typeButton);
            }
            layout.AddView(types);

            listView = new ListView(this);
            layout.AddView(listView);
            SetContentView(layout);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Reloads on every resume, which also covers the first showing after OnCreate.
            ShowGameType(gameType);
        }

        protected override void OnPause()
        {
            base.OnPause();
            AppDelegate.SaveMainSettings(this);
        }

        void ShowGameType(GameType type)
        {
            gameType = type;
            // Records the choice for the settings that OnPause saves.
            AppDelegate.RecentGameType = type;
            var lines = ProgressHelper.GetPuzzles(type, false);
            var puzzles = new GamePuzzle[lines.Length];
            for (int i = 0; i < lines.Length; i++)
                puzzles[i] = new GamePuzzle(type, i, lines[i]);
            listView.Adapter = new PuzzleAdapter(this, puzzles);
        }
    }
}
