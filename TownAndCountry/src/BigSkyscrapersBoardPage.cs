/*
 * Builds and checks a Skyscrapers board through the SetupBoard, CreateBoardTile, CheckSolution and
 * HighlightError overrides that BaseBoardPage calls. SetupBoard reads puzzleDetails fields 2 to 4
 * as per-cell givens, edge clues and the solution. It then lays out a grid two cells wider than
 * the puzzle, with clue tiles on the outer ring and playable or given tiles inside. Inner tiles
 * are appended to tiles in row-major order, so tiles[i], tile.Index and solutionString[i] all
 * refer to the same cell. CheckSolution and HighlightError depend on that alignment. boardSetup
 * must be set in SetupBoard before CreateBoardTile reads it.
 */
using Android.App;
using Android.Runtime;

namespace TownAndCountry
{
    [Activity(Label = "Skyscrapers")]
    public class BigSkyscrapersBoardPage : BaseBoardPage
    {
        /// <summary>
        /// One character per inner cell in row-major order: a space marks a cell the player fills,
        /// and any other character is shown as a fixed given. A null or empty value makes every
        /// cell playable.
        /// </summary>
        string boardSetup;

        /// <summary>
        /// The base receives blank, digits 1 to 6 and '?'; SetupBoard later narrows the note panel
        /// to the digits this board size allows.
        /// </summary>
        public BigSkyscrapersBoardPage() : base(GameType.BigSkyscrapers, " 123456?") { }

        protected override void SetupBoard()
        {
            boardSetup = puzzleDetails[2];
            initialSetup = puzzleDetails[3];
            solutionString = puzzleDetails[4];

            // Two extra rows and columns hold the clue ring. For example, boardSize 5 gives a 7×7
            // grid whose rows and columns 1 to 5 are the puzzle.
            var size = boardSize + 2;

            // Note characters are blank, then 1 to boardSize, then '?'; for boardSize 4 this
            // yields " 1234?".
            string availableNoteChars = " ";
            for (int i = 0; i < boardSize; i++)
                availableNoteChars += (i + 1).ToString();
            availableNoteChars += "?";
            noteInputPanel.AvailableNoteChars = availableNoteChars;

            // The middle bar's width is divided over the full grid including the clue ring, so
            // every tile, clue or cell, has the same width.
            tileWidth = (float)MiddleBarView.Frame.Width / size;

            SetupBoardGrid(size);

            // tileIndex advances only in the inner-cell loop, so every clue tile is created with
            // index 0; fixedIndex walks through initialSetup.
            int tileIndex = 0;
            int fixedIndex = 0;

            BoardTile boardTile = null;

            // Creating top outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                // initialSetup is consumed as four runs of boardSize characters in the order top,
                // bottom, left, right, so it needs at least 4 × boardSize characters. With
                // boardSize 5, characters 0–4 are the top row, 5–9 the bottom, 10–14 the left and
                // 15–19 the right.
                boardTile = CreateOuterBoardTile(tileIndex, initialSetup[fixedIndex].ToString());
                AddTileToBoardGrid(boardTile, 0, i);
                fixedIndex++;
            }

            // Creating bottom outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                boardTile = CreateOuterBoardTile(tileIndex, initialSetup[fixedIndex].ToString());
                AddTileToBoardGrid(boardTile, size - 1, i);
                fixedIndex++;
            }

            // Creating left side outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                boardTile = CreateOuterBoardTile(tileIndex, initialSetup[fixedIndex].ToString());
                AddTileToBoardGrid(boardTile, i, 0);
                fixedIndex++;
            }

            // Creating right side outerBoard
            for (int i = 1; i < size - 1; i++)
            {
                boardTile = CreateOuterBoardTile(tileIndex, initialSetup[fixedIndex].ToString());
                AddTileToBoardGrid(boardTile, i, size - 1);
                fixedIndex++;
            }

            // Creating board
            for (int i = 1; i < size - 1; i++)
            {
                for (int j = 1; j < size - 1; j++)
                {
                    // Cells are created row by row from the top-left puzzle cell, which is what
                    // lets tileIndex index boardSetup and, later, solutionString.
                    boardTile = CreateBoardTile(tileIndex);
                    AddTileToBoardGrid(boardTile, i, j);
                    tileIndex++;
                }
            }
        }

        BoardTile CreateOuterBoardTile(int tileIndex, string outerBoardFixedValue)
        {
            BoardTile boardTile = new BoardTile(this, tileWidth, tileIndex);

            // Both '0' and '.' mean the side has no clue and are shown as a blank.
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

            // A playable tile gets, in this order, an empty state, digits 1 to boardSize and a
            // note state, plus tap and hold handlers. A given gets a single subtle digit and no
            // handlers.
            if (string.IsNullOrEmpty(boardSetup) || boardSetup[tileIndex] == ' ')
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
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, boardSetup[tileIndex].ToString(), null, ContentBrush.Subtle, FillShape.Square);
                boardTile.CycleContent();
            }

            tiles.Add(boardTile);
            return boardTile;
        }

        protected override bool CheckSolution(bool highlightError)
        {
            // Without a solution nothing can be verified, so the board is never reported solved.
            if (string.IsNullOrEmpty(solutionString))
                return false;

            // Stops at the first wrong inner cell: either a digit whose first character differs
            // from the solution character, or a tile showing anything other than a digit, such as
            // empty or a note.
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
            // Puts the correct digit, taken from solutionString at the tile's index, onto the
            // tile, records the returned status in puzzleStatus and blinks the tile's opacity.
            TileStatus tileStatus = tile.SelectTextFixedValue(solutionString[tile.Index].ToString());
            puzzleStatus.Add(tileStatus);
            tile.Blink(BlinkType.Opacity);
        }
    }
}
