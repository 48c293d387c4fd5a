/*
 * Builds and checks a Sumscrapers board, laid out like Skyscrapers but with clues and givens
 * stored as separated tokens instead of single characters. Outer clues come from puzzleDetails[3]
 * split on '|', so a clue can span several characters. Givens come from puzzleDetails[2] split on
 * spaces, where an empty token marks a playable cell. Inner tiles are added to tiles in row-major
 * order; clue tiles are never added. This keeps tiles[i] aligned with solutionString[i] for
 * CheckSolution, HighlightError and GetSolutionString.
 */
using System;
using Android.App;

namespace TownAndCountry
{
    [Activity(Label = "")]
    public class SumscrapersBoardPage : BaseBoardPage
    {
        /// <summary>
        /// Clue tokens in order top, bottom, left, right, each boardSize long; for example "12|.|9"
        /// splits into "12", "." and "9".
        /// </summary>
        string[] outerBoardSetup;
        /// <summary>
        /// One token per inner cell. Splitting "3  5" on spaces gives "3", "" and "5", so
        /// consecutive spaces produce the empty tokens that mark playable cells.
        /// </summary>
        string[] innerBoardSetup;

        public SumscrapersBoardPage() : base(GameType.Sumscrapers, " 123456?") { }

        protected override void SetupBoard()
        {
            outerBoardSetup = puzzleDetails[3].Split(new char[] { '|' });
            innerBoardSetup = puzzleDetails[2].Split(new char[] { ' ' });

            solutionString = puzzleDetails[4];

            // The grid adds a clue row or column on each side of the puzzle.
            var size = boardSize + 2;

            // Notes offer blank, 1 to boardSize and '?'.
            string availableNoteChars = " ";
            for (int i = 0; i < boardSize; i++)
                availableNoteChars += (i + 1).ToString();
            availableNoteChars += "?";
            noteInputPanel.AvailableNoteChars = availableNoteChars;

            tileWidth = (float)MiddleBarView.Frame.Width / size;

            SetupBoardGrid(size);

            // Clue tiles all receive index 0; tileIndex advances only for inner cells, while
            // fixedIndex walks outerBoardSetup.
            int tileIndex = 0;
            int fixedIndex = 0;

            BoardTile boardTile = null;

            // Creating top outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                // Needs at least 4 × boardSize tokens, consumed top, bottom, left, then right.
                boardTile = CreateOuterBoardTile(tileIndex, outerBoardSetup[fixedIndex]);
                AddTileToBoardGrid(boardTile, 0, i);
                fixedIndex++;
            }

            // Creating bottom outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                boardTile = CreateOuterBoardTile(tileIndex, outerBoardSetup[fixedIndex]);
                AddTileToBoardGrid(boardTile, size - 1, i);
                fixedIndex++;
            }

            // Creating left side outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                boardTile = CreateOuterBoardTile(tileIndex, outerBoardSetup[fixedIndex]);
                AddTileToBoardGrid(boardTile, i, 0);
                fixedIndex++;
            }

            // Creating right side outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                boardTile = CreateOuterBoardTile(tileIndex, outerBoardSetup[fixedIndex]);
                AddTileToBoardGrid(boardTile, i, size - 1);
                fixedIndex++;
            }

            // Creating board
            for (int i = 1; i < size - 1; i++)
            {
                for (int j = 1; j < size - 1; j++)
                {
                    // Row-major creation lets tileIndex index innerBoardSetup and solutionString.
                    boardTile = CreateBoardTile(tileIndex);
                    AddTileToBoardGrid(boardTile, i, j);
                    tileIndex++;
                }
            }
        }

        BoardTile CreateOuterBoardTile(int tileIndex, string outerBoardFixedValue)
        {
            BoardTile boardTile = new BoardTile(this, tileWidth, tileIndex);

            // A "0" or "." token means no clue and is shown blank; any other token, including
            // multi-digit sums, is shown as written.
            if (outerBoardFixedValue == "0" || outerBoardFixedValue == ".")
                outerBoardFixedValue = " ";
            boardTile.AddPossibleContent(BoardTileContentType.TextFixed, outerBoardFixedValue, null, ContentBrush.Subtle, FillShape.Square);
            boardTile.CycleContent();

            boardTile.SetBorder(Thickness.noThickness);
            boardTile.FadeIn();

            return boardTile;
        }

        protected override BoardTile CreateBoardTile(int tileIndex)
        {
            BoardTile boardTile = new BoardTile(this, tileWidth, tileIndex);

            // An empty token yields a playable tile with empty, digits up to boardSize and note
            // states. Anything else is a fixed subtle given with no handlers.
            if (string.IsNullOrEmpty(innerBoardSetup[tileIndex]))
            {
                boardTile.AddPossibleContent(BoardTileContentType.EmptyUndefined, null, null, ContentBrush.Normal, FillShape.Square);
                for (int i = 0; i < boardSize; i++)
                    boardTile.AddPossibleContent(BoardTileContentType.TextFixed, (i + 1).ToString(), null, ContentBrush.Normal, FillShape.Square);
                boardTile.AddPossibleContent(BoardTileContentType.Note, null, null, ContentBrush.Accent, FillShape.Square);
                boardTile.Tapped += tile_Tapped;
                boardTile.Held += tile_Held;
            }
            else
            {
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, innerBoardSetup[tileIndex], null, ContentBrush.Subtle, FillShape.Square);
                boardTile.CycleContent();
            }

            tiles.Add(boardTile);
            return boardTile;
        }

        protected override bool CheckSolution(bool highlightError)
        {
            // Without a solution the board is never reported solved.
            if (string.IsNullOrEmpty(solutionString))
                return false;

            // Only the first character of each tile's text is compared with the solution
            // character, and any tile not showing a digit fails at once.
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
                else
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
            // Sets the tile to the solution digit for its index, logs the status and blinks its
            // opacity.
            TileStatus tileStatus = tile.SelectTextFixedValue(solutionString[tile.Index].ToString());
            puzzleStatus.Add(tileStatus);
            tile.Blink(BlinkType.Opacity);
        }

        protected override string GetSolutionString()
        {
            string s = "";
            // tiles holds only inner cells, so the result is the current digits concatenated in
            // row-major order.
            for (int i = 0; i < tiles.Count; i++)
                s += tiles[i].GetCurrentFixedTextValue();
            return s;
        }
    }
}
