/*
 * OnCreate reads the level from the intent, loads that puzzle, and splits its data on ';' to find
 * the board size. It then builds the views top to bottom, lets the game's page fill the board in
 * SetupBoard, and replays the saved tile statuses onto the tiles. Taps, held notes and hints all
 * end in BoardChanged, which checks the solution and saves the status. Solved updates the counters
 * and settings and may start loading interstitials, which Next shows before it opens the following
 * level. The lifecycle methods forward to AdHelper, keep the game to resume up to date, and on
 * destroy release the ads only if this page still owns them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace TownAndCountry
{
    /// <summary>
    /// A puzzle's page: the title bar with the hint, the board that each game's page builds in
    /// SetupBoard, the note input and the ad container. Every change is saved at once; when the
    /// page's CheckSolution holds, the puzzle is solved.
    /// </summary>
    public abstract class BaseBoardPage : Activity
    {
        /// <summary>
        /// Fixed by the game's page through the constructor; it chooses the puzzle, the recent game
        /// and the solved sound.
        /// </summary>
        readonly GameType gameType;
        readonly string availableNoteChars;
        protected GamePuzzle puzzle;
        /// <summary>
        /// The puzzle data split on ';'; field 1 is the board size, and the game's pages read the
        /// other fields.
        /// </summary>
        protected string[] puzzleDetails;
        protected int boardSize;
        /// <summary>
        /// Must be set by the game's page before tiles are added; while it is 0, every tile is laid
        /// out with zero size.
        /// </summary>
        protected float tileWidth;
        protected string solutionString;
        protected string initialSetup;
        /// <summary>
        /// A tile's position in this list must equal its Index, because saved statuses find their
        /// tile by that number.
        /// </summary>
        protected List<BoardTile> tiles = new List<BoardTile>();
        protected PuzzleStatus puzzleStatus;
        protected NoteInputPanel noteInputPanel;
        protected CustomViewGroup MiddleBarView;
        CustomViewGroup adContainer;
        SimpleButton nextButton;
        /// <summary>
        /// The tile waiting for a note: set by a long press and cleared once a note is chosen.
        /// </summary>
        BoardTile heldTile;
        /// <summary>
        /// Keeps PlaceBanners to the first resume of this page.
        /// </summary>
        bool bannersPlaced;
        /// <summary>
        /// The interstitial being loaded or ready; it is replaced each time one fails.
        /// </summary>
        AdHelper.IInterstitial interstitial;

        protected BaseBoardPage(GameType gameType, string availableNoteChars)
        {
            this.gameType = gameType;
            this.availableNoteChars = availableNoteChars;
        }

        public int SelectedLevel { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            BoardTile.InitializeColours();
            // Without extras, SelectedLevel keeps its current value, 0 unless it was set.
            if (Intent.Extras != null)
                SelectedLevel = Intent.Extras.GetInt("SelectedLevel");
            puzzle = ProgressHelper.GetPuzzle(gameType, SelectedLevel);
            puzzleDetails = puzzle.Data.Split(';');
            // int.Parse throws when field 1 is not a whole number.
            boardSize = int.Parse(puzzleDetails[1]);
            // Changed only in memory here; OnPause saves it.
            AppDelegate.RecentGameType = gameType;

            SetContentView(Resource.Layout.Gameboard);
            var layout = FindViewById<LinearLayout>(Resource.Id.gridLayout);
            layout.SetBackgroundColor(AppDelegate.BackgroundBrush);

            var titleBar = new TitleBar(this, puzzle.ToString(), !AppDelegate.HintsDisabled);
            // The title bar has no hint button when hints are disabled.
            if (titleBar.HintButton != null)
                titleBar.HintButton.Click += hint_Click;
            layout.AddView(titleBar);

            MiddleBarView = new CustomViewGroup(this);
            // The board is a square as wide as the screen.
            MiddleBarView.Frame = new Rectangle(0, 0, SizeHelper.ScreenWidth, SizeHelper.ScreenWidth);
            layout.AddView(MiddleBarView);

            noteInputPanel = new NoteInputPanel(this, availableNoteChars);
            noteInputPanel.NoteSelected += noteInputPanel_NoteSelected;
            layout.AddView(noteInputPanel);

            nextButton = new SimpleButton(this);
            nextButton.Text = "Solved ! Next puzzle";
            nextButton.TextSize = FontHelpers.MidFont18;
            nextButton.TextColor = AppDelegate.AccentBrush;
            // Gone takes no space in the layout until a solved status or Solved shows it.
            nextButton.Visibility = ViewStates.Gone;
            nextButton.Click += next_Click;
            layout.AddView(nextButton);

            adContainer = new CustomViewGroup(this);
            adContainer.Frame = new Rectangle(0, SizeHelper.AvailableScreenSize.Height, SizeHelper.ScreenWidth, SizeHelper.AdHeight);
            layout.AddView(adContainer);

            // The board must be built before the restore, because tiles are found by index;
            // statuses are replayed in order, so a later status for the same tile wins.
            SetupBoard();
            puzzleStatus = ProgressHelper.LoadPuzzleStatus(puzzle);
            foreach (var tileStatus in puzzleStatus.Tiles)
            {
                // Statuses whose index is past the last tile are skipped instead of throwing.
                if (tileStatus.TileIndex < tiles.Count)
                    tiles[tileStatus.TileIndex].Restore(tileStatus);
            }
            if (puzzleStatus.Solved)
                nextButton.Visibility = ViewStates.Visible;

            AppDelegate.NoLockscreenTimeoutChanged += AppDelegate_NoLockscreenTimeoutChanged;
            // Called once directly to apply the current setting; the event then handles later
            // changes.
            AppDelegate_NoLockscreenTimeoutChanged(null, EventArgs.Empty);
            SoundHelpers.PlaySound(SoundType.PopOpenLevel);

            AdHelper.InitiliazeForEachLevel(this, adContainer);
        }

        protected abstract void SetupBoard();
        protected abstract BoardTile CreateBoardTile(int tileIndex);
        protected abstract bool CheckSolution(bool highlightError);
        protected abstract void HighlightError(BoardTile tile);

        /// <summary>
        /// The board as the player left it, kept with the solved puzzle: each tile's text.
        /// </summary>
        protected virtual string GetSolutionString()
        {
            string s = "";
            foreach (var tile in tiles)
                s += tile.GetCurrentFixedTextValue();
            return s;
        }

        /// <summary>
        /// Reads a clue written as one character: 0 to 9, then A for 10 up to lastDigit.
        /// </summary>
        protected static int ParseCharEsa(char c, char lastDigit)
        {
            // For example, 'C' gives 12 when lastDigit is 'F' or later; 'G' with lastDigit 'F', or
            // any lowercase letter, throws.
            if (c >= '0' && c <= '9')
                return c - '0';
            if (c >= 'A' && c <= lastDigit)
                return c - 'A' + 10;
            throw new FormatException("Not a clue: " + c);
        }

        protected void SetupBoardGrid(int size)
        {
            // Clears both the views and the list, so the board can be built afresh with indexes
            // starting at 0.
            MiddleBarView.RemoveAllViews();
            tiles.Clear();
        }

        protected void AddTileToBoardGrid(BoardTile boardTile, int row, int column)
        {
            // The side is truncated to whole pixels and tiles are placed by margins; with a
            // tileWidth of 72.5, the tile at row 2, column 3 is 72 pixels square at left 216 and
            // top 144.
            var side = (int)tileWidth;
            var layoutParams = new RelativeLayout.LayoutParams(side, side);
            layoutParams.LeftMargin = column * side;
            layoutParams.TopMargin = row * side;
            boardTile.LayoutParameters = layoutParams;
            boardTile.ContentDescription = row + "," + column;
            MiddleBarView.AddView(boardTile);
        }

        protected void tile_Tapped(object sender, EventArgs e)
        {
            // Once the puzzle is solved, taps, holds and hints change nothing.
            if (puzzleStatus.Solved)
                return;
            // A tap closes any open note panel before the tile steps on.
            noteInputPanel.Hide();
            // Tap returns the tile's new status, which is appended to the puzzle's record.
            puzzleStatus.Add(((BoardTile)sender).Tap());
            SoundHelpers.PlaySound(SoundType.Click);
            BoardChanged();
        }

        protected void tile_Held(object sender, EventArgs e)
        {
            if (puzzleStatus.Solved)
                return;
            heldTile = (BoardTile)sender;
            noteInputPanel.Show();
        }

        void noteInputPanel_NoteSelected(object sender, string note)
        {
            // Ignores a note chosen when no tile is being held.
            if (heldTile == null)
                return;
            puzzleStatus.Add(heldTile.SetNote(note));
            heldTile = null;
            SoundHelpers.PlaySound(SoundType.NoteSound);
            BoardChanged();
        }

        void hint_Click(object sender, EventArgs e)
        {
            if (puzzleStatus.Solved)
                return;
            // The highlighting check only marks errors; BoardChanged then checks again without
            // highlighting and saves.
            CheckSolution(true);
            BoardChanged();
        }

        void BoardChanged()
        {
            // The check comes before the save, so a solve is stored in the same status as the last
            // move.
            if (CheckSolution(false))
                Solved();
            ProgressHelper.SavePuzzleStatus(puzzle, puzzleStatus);
        }

        void Solved()
        {
            puzzleStatus.Solved = true;
            // Keeps the finished board, one text per tile, with the solved status.
            puzzleStatus.SolvedBoard = GetSolutionString();
            ProgressHelper.SolvedCount++;
            // Compared by FullName, so only this puzzle's resume entry is cleared.
            if (AppDelegate.GameToResume?.FullName == puzzle.FullName)
                AppDelegate.GameToResume = null;
            // Saved here as well as in OnPause, so the new solved count and the cleared resume
            // entry are written at once.
            AppDelegate.SaveMainSettings(this);
            nextButton.Visibility = ViewStates.Visible;
            Helpers.ShowAlert(this, "Solved !");
            SoundHelpers.PlaySolvedSound(gameType);
            if (!AppDelegate.AskedAboutMusic)
                SoundHelpers.AskAboutClassical(this);
            // Interstitials are created only when AdHelper says enough time has passed since the
            // last one.
            if (AdHelper.InterstitialTimeoutElapsed)
            {
                AdHelper.CreateInterstitials(this);
                LoadInterstitial(null);
            }
        }

        /// <summary>
        /// Starts loading the next interstitial of the queue; each failure hands over to the next.
        /// </summary>
        void LoadInterstitial(AdHelper.IInterstitial failed)
        {
            // A null argument starts at the head of the queue; a failed interstitial asks for the
            // one after it.
            interstitial = AdHelper.GetNextInterstitial(failed);
            if (interstitial != null)
                interstitial.FailedToLoad += (sender, e) => LoadInterstitial((AdHelper.IInterstitial)sender);
        }

        void next_Click(object sender, EventArgs e)
        {
            if (interstitial != null)
            {
                // The ad is shown before the next level opens, and this page then closes.
                interstitial.ShowAd();
            }
            var next = ProgressHelper.GetPuzzle(gameType, SelectedLevel + 1);
            if (next != null)
                ProgressHelper.OpenGamePuzzle(this, next);
            Finish();
        }

        void AppDelegate_NoLockscreenTimeoutChanged(object sender, EventArgs e)
        {
            // Keeps the screen on while this page's window is showing, or lets it time out again.
            if (AppDelegate.NoLockscreenTimeout)
                Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
            else
                Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
        }

        /// <summary>
        /// The banners are placed once the page is resumed, since AATKit puts its banner into the
        /// activity it was last told of.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            AdHelper.OnResume(this);
            if (!bannersPlaced)
            {
                bannersPlaced = true;
                // Set before placing, so later resumes skip it.
                AdHelper.PlaceBanners();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            AdHelper.OnPause(this);
            // A solved puzzle clears the one to resume only when it is that one.
            if (!puzzleStatus.Solved)
                AppDelegate.GameToResume = puzzle;
            else if (AppDelegate.GameToResume?.FullName == puzzle.FullName)
                AppDelegate.GameToResume = null;
            // Saves on every pause, so leaving the page keeps the game to resume and the recent
            // game type.
            AppDelegate.SaveMainSettings(this);
        }

        protected override void OnDestroy()
        {
            // The static event would keep this page reachable after it is destroyed if it stayed
            // subscribed.
            AppDelegate.NoLockscreenTimeoutChanged -= AppDelegate_NoLockscreenTimeoutChanged;
            interstitial?.Dispose();
            // A page opened since (by Next, before this one goes) owns the banners and the queue.
            if (AdHelper.AdViewContainer == adContainer)
            {
                AdHelper.DestroyAdBanners();
                AdHelper.DestroyInterstitialsQueue();
            }
            base.OnDestroy();
        }
    }
}
