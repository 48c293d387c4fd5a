/*
 * Builds and checks a CityPlanner board whose clues and cell values are letters drawn as images by
 * CityPlannerBoardTile. SetupBoard reads puzzleDetails fields 2 to 4 as edge clues, solution and
 * optional givens. It scans the solution to decide which of the letters D to G are in play, lays
 * the clue ring clockwise and fills the inner cells row by row. CheckSolution requires each letter
 * tile to match the solution and each non-letter tile to sit on a '.'. The drawables live in
 * static fields on the tile class and are reference-counted across pages through OnCreate and
 * Dispose.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Locations;
using Android.Graphics.Drawables;
using Android.Graphics;


namespace TownAndCountry
{
    [Activity(Label = "CityPlanner")]
    public class CityPlannerBoardPage : BaseBoardPage
    {
        /// <summary>
        /// Optional per-cell givens in row-major order; a ' ' or '.' marks a playable cell.
        /// </summary>
        string boardString = "";

        public CityPlannerBoardPage() : base(GameType.CityPlanner, " •ABCD?") { }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The images are static and shared by every CityPlanner tile, so they must exist
            // before any tile is drawn; CreateImages counts this page and returns early if they
            // were already loaded.
            CityPlannerBoardTile.CreateImages(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases this page's hold on the shared static images; the last page to go
            // disposes them.
            CityPlannerBoardTile.DestroyImages();
            base.Dispose(disposing);
        }

        protected override void SetupBoard()
        {
            initialSetup = puzzleDetails[2];
            solutionString = puzzleDetails[3];
            boardString = puzzleDetails[4];
            var size = boardSize + 2;

            // Note characters start with blank, bullet, H, T and F. Each of D, E, F and G found in
            // the solution appends one more, and '?' always comes last. For example, a solution
            // using D and F gives " •HTFMP?".
            string availableNoteChars = " •HTF";
            string boardFixedChars = "Abc";
            if (solutionString.Contains("D"))
            {
                boardFixedChars += "+d";
                availableNoteChars += "M";
            }
            if (solutionString.Contains("E"))
            {
                boardFixedChars += "e";
                availableNoteChars += "S";
            }
            if (solutionString.Contains("F"))
            {
                boardFixedChars += "f";
                availableNoteChars += "P";
            }
            if (solutionString.Contains("G"))
            {
                boardFixedChars += "g";
                availableNoteChars += "O";
            }

            availableNoteChars += "?";
            noteInputPanel.AvailableNoteChars = availableNoteChars;
            // The width is shared across boardSize plus two columns so the clue ring fits beside
            // the puzzle.
            tileWidth = (float)MiddleBarView.Frame.Width / size;

            SetupBoardGrid(size);

            int tileIndex = 0;
            int fixedIndex = 0;
            BoardTile boardTile = null;

            // Creating top outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                // Clues are read clockwise: top from left to right, right from top to bottom,
                // bottom from right to left, then left from bottom to top. With boardSize 4,
                // characters 0–3 are top, 4–7 right, 8–11 bottom starting at column 4, and 12–15
                // left starting at row 4.
                boardTile = CreateOuterBoardTile(tileIndex, initialSetup[fixedIndex].ToString());
                AddTileToBoardGrid(boardTile, 0, i);
                fixedIndex++;
            }

            // Creating right side outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                boardTile = CreateOuterBoardTile(tileIndex, initialSetup[fixedIndex].ToString());
                AddTileToBoardGrid(boardTile, i, size - 1);
                fixedIndex++;
            }

            // Creating bottom outerBoard
            for (int i = size - 2; i >= 1; i--)
            {
                // The column runs backwards here so the clockwise reading order continues around
                // the corner.
                boardTile = CreateOuterBoardTile(tileIndex, initialSetup[fixedIndex].ToString());
                AddTileToBoardGrid(boardTile, size - 1, i);
                fixedIndex++;
            }

            // Creating left side outerBoard
            for (int i = size - 2; i >= 1; i--)
            {
                boardTile = CreateOuterBoardTile(tileIndex, initialSetup[fixedIndex].ToString());
                AddTileToBoardGrid(boardTile, i, 0);
                fixedIndex++;
            }

            // Creating board
            for (int i = 1; i < size - 1; i++)
            {
                for (int j = 1; j < size - 1; j++)
                {
                    // Row-major creation keeps tileIndex aligned with boardString and
                    // solutionString positions.
                    boardTile = CreateBoardTile(tileIndex);
                    AddTileToBoardGrid(boardTile, i, j);
                    tileIndex++;
                }
            }
        }

        protected override BoardTile CreateBoardTile(int tileIndex)
        {
            CityPlannerBoardTile boardTile = new CityPlannerBoardTile(this, tileWidth, tileIndex);

            // A given shows its letter in the subtle brush, has no handlers and returns early, but
            // it is still added to tiles so indices stay aligned.
            if (!string.IsNullOrEmpty(boardString) && boardString[tileIndex] != ' ' && boardString[tileIndex] != '.')
            {
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, boardString[tileIndex].ToString(), null, ContentBrush.Subtle, FillShape.Square);
                boardTile.CycleContent();
                tiles.Add(boardTile);
                return boardTile;
            }

            // Playable states, in order: empty, sure-empty, A, B, C, then whichever of D to G
            // occur in the solution, then note. Letters the puzzle never uses are not offered.
            boardTile.AddPossibleContent(BoardTileContentType.EmptyUndefined, null, null, ContentBrush.Normal, FillShape.Square);
            boardTile.AddPossibleContent(BoardTileContentType.EmptySure, null, null, ContentBrush.Normal, FillShape.Square);

            boardTile.AddPossibleContent(BoardTileContentType.TextFixed, "A", null, ContentBrush.Normal, FillShape.Square);
            boardTile.AddPossibleContent(BoardTileContentType.TextFixed, "B", null, ContentBrush.Normal, FillShape.Square);
            boardTile.AddPossibleContent(BoardTileContentType.TextFixed, "C", null, ContentBrush.Normal, FillShape.Square);

            if (solutionString.Contains("D"))
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, "D", null, ContentBrush.Normal, FillShape.Square);
            if (solutionString.Contains("E"))
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, "E", null, ContentBrush.Normal, FillShape.Square);
            if (solutionString.Contains("F"))
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, "F", null, ContentBrush.Normal, FillShape.Square);
            if (solutionString.Contains("G"))
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, "G", null, ContentBrush.Normal, FillShape.Square);

            boardTile.AddPossibleContent(BoardTileContentType.Note, null, null, ContentBrush.Accent, FillShape.Square);
            boardTile.Tapped += tile_Tapped;
            boardTile.Held += tile_Held;

            tiles.Add(boardTile);
            return boardTile;
        }

        BoardTile CreateOuterBoardTile(int tileIndex, string outerBoardFixedValue)
        {
            CityPlannerBoardTile boardTile = new CityPlannerBoardTile(this, tileWidth, tileIndex);
            // Clue images are drawn at 70% opacity and scaled to 0.6 of the tile, which
            // DrawTextBlock centres unless ImageInTopLeftCorner is true.
            BoardTileContent content = boardTile.AddPossibleContent(BoardTileContentType.TextFixed, outerBoardFixedValue, null, ContentBrush.Subtle, FillShape.Square);
            content.Opacity = 0.7f;
            content.ImageZoom = 0.6f;
            boardTile.CycleContent();

            boardTile.SetBorder(Thickness.noThickness);
            boardTile.FadeIn();

            return boardTile;
        }

        protected override bool CheckSolution(bool highlightError)
        {
            // Givens are checked along with player cells. Empty, sure-empty and note all pass only
            // where the solution has '.', so they count alike as an empty lot.
            for (int i = 0; i < boardSize * boardSize; i++)
            {
                BoardTile boardTile = tiles[i];
                if (boardTile.CurrentContentType == BoardTileContentType.TextFixed)
                {
                    if (boardTile.GetCurrentFixedTextValue()[0] != solutionString[i])
                    {
                        if (highlightError)
                            HighlightError(boardTile);
                        return false;
                    }
                }
                else if (solutionString[i] != '.')
                {
                    if (highlightError)
                        HighlightError(boardTile);
                    return false;
                }
            }

            return true;
        }

        protected override void HighlightError(BoardTile tile)
        {
            char solutionChar = solutionString[tile.Index];

            TileStatus tileStatus;
            // A '.' in the solution turns the tile sure-empty; any letter puts that letter on the
            // tile.
            if (solutionChar != '.')
                tileStatus = tile.SelectTextFixedValue(solutionString[tile.Index].ToString());
            else
                tileStatus = tile.SelectEmptySure();
            puzzleStatus.Add(tileStatus);
            tile.Blink(BlinkType.Opacity);
        }
    }

    /// <summary>
    /// Draws text content as an image: the first character of the text picks one of seven shared
    /// drawables, 'A' through 'G'. The static fields are shared by every tile on every CityPlanner
    /// page.
    /// </summary>
    class CityPlannerBoardTile : BoardTile
    {
        /// <summary>
        /// Indexed by letter minus 'A'; stays null until the first CreateImages call.
        /// </summary>
        static Drawable[] images;
        /// <summary>
        /// Counts the pages currently using images; CreateImages raises it and DestroyImages lowers
        /// it.
        /// </summary>
        static int imageUsers;

        public CityPlannerBoardTile(Context context, float side, int index)
            : base(context, side, index)
        {
        }

        protected override void DrawTextBlock(Canvas canvas, BoardTileContent content, Color? overrideColour = null)
        {
            // A single space is a blank clue and draws nothing.
            if (content.Text == " ")
                return;

            Drawable drawable = GetImage(content.Text);
            Rect bounds;

            // A zoom other than 0 or 1 scales the image, anchored top-left or centred. For
            // example, a 100 px tile at zoom 0.6 centred gives left and top of (100 − 60) / 2 =
            // 20, and right and bottom of 80.
            if (content.ImageZoom != 1f && content.ImageZoom != 0f)
            {
                if (content.ImageInTopLeftCorner == true)
                {
                    bounds = new Rect(0, 0, (int)(Bounds.Width * content.ImageZoom), (int)(Bounds.Height * content.ImageZoom));
                }
                else
                {
                    bounds = new Rect((int)((Bounds.Width - Bounds.Width * content.ImageZoom) / 2f), (int)((Bounds.Height - Bounds.Height * content.ImageZoom) / 2f), 0, 0);
                    bounds.Right = bounds.Left + (int)(Bounds.Width * content.ImageZoom);
                    bounds.Bottom = bounds.Top + (int)(Bounds.Height * content.ImageZoom);
                }
            }
            else if (content == backgroundContent && BackgroundImageAsNotation == true)
            {
                // Background content used as a notation fills the bottom-right quarter, so a 100
                // px tile draws from 50 to 100.
                bounds = new Rect(Bounds.Width / 2, Bounds.Height / 2, 0, 0);
                bounds.Right = bounds.Left + Bounds.Width / 2;
                bounds.Bottom = bounds.Top + Bounds.Height / 2;
            }
            else
            {
                // Otherwise the image fills the whole view.
                bounds = new Rect(0, 0, Width, Height);
            }

            // The drawable is shared by every tile showing that letter, so its alpha is saved and
            // restored. Without that, the next tile would inherit this content's opacity. Bounds
            // need no restore because they are set on every draw.
            int alpha = drawable.Alpha;
            drawable.Alpha = content.OpacityInt;
            drawable.Bounds = bounds;
            drawable.Draw(canvas);

            drawable.Alpha = alpha;
        }

        static Drawable GetImage(string text)
        {
            // Text must start with 'A' to 'G': 'A' maps to 0 and 'G' to 6, and any other character
            // falls outside the seven-entry array.
            int index = text[0] - 'A';
            return images[index];
        }

        internal static void CreateImages(Context context)
        {
            // The counter rises on every call, but only the first caller, while images is still
            // null, loads the drawables.
            imageUsers++;
            if (images != null)
                return;
            // Slot order is the letter order A to G used by GetImage.
            images = new Drawable[7];
            images[0] = ImageHelper.GetBitmapDrawable(context, "TileContent_home");
            images[1] = ImageHelper.GetBitmapDrawable(context, "TileContent_trees");
            images[2] = ImageHelper.GetBitmapDrawable(context, "TileContent_fountain");
            images[3] = ImageHelper.GetBitmapDrawable(context, "TileContent_store");
            images[4] = ImageHelper.GetBitmapDrawable(context, "TileContent_school");
            images[5] = ImageHelper.GetBitmapDrawable(context, "TileContent_policeman_usa");
            images[6] = ImageHelper.GetBitmapDrawable(context, "TileContent_office_building");
        }

        internal static void DestroyImages()
        {
            // The pre-decrement means the drawables are disposed, and the array is nulled, only
            // when no page still counts as a user. The next CreateImages then reloads them.
            if (--imageUsers > 0)
                return;
            for (int i = 0; i < images.Length; i++)
                images[i].Dispose();
            images = null;
        }
    }
}
