/*
 * Builds and checks a Tents board in which trees are fixed and every other cell can be marked
 * empty, sure-empty, tent or note. solutionString doubles as the layout: 'T' cells become trees
 * and 'C' marks where tents must go. The grid is one row and one column larger than the puzzle,
 * with clues along the bottom row and right column and the puzzle in the top-left corner.
 * CheckSolution and HighlightError compare only tent placement against the 'C' marks.
 */
using System;
using Android.App;
using Android.OS;

using Android.Widget;

namespace TownAndCountry
{
    [Activity(Label = "Tents")]
    public class BigTentsBoardPage : BaseBoardPage
    {
        public BigTentsBoardPage() : base(GameType.BigTents, " •▲?") { }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The intent extras must carry an int "SelectedLevel"; it is assigned before
            // base.OnCreate so the value is already set while the base page sets itself up.
            Bundle extras = Intent.Extras;
            SelectedLevel = extras.GetInt("SelectedLevel");
            base.OnCreate(savedInstanceState);
        }

        protected override void SetupBoard()
        {
            // Here the setup string holds only clues: the first boardSize characters for the
            // bottom row, then boardSize for the right column.
            string boardSetup = puzzleDetails[2];
            solutionString = puzzleDetails[3];

            // For boardSize 6 the grid is 7×7, with clues in row 6 and column 6; corner cell (6,6)
            // gets no tile.
            var size = boardSize + 1;

            tileWidth = (float)MiddleBarView.Frame.Width / size;

            SetupBoardGrid(size);

            int tileIndex = 0;
            int charIndex = 0;

            BoardTile boardTile = null;

            for (int i = 0; i < size - 1; i++)
            {
                // All clue tiles share index 0; only inner tiles receive running indices.
                boardTile = CreateOuterBoardTile(0, boardSetup[charIndex].ToString());
                AddTileToBoardGrid(boardTile, size - 1, i);
                charIndex++;
            }

            for (int i = 0; i < size - 1; i++)
            {
                boardTile = CreateOuterBoardTile(0, boardSetup[charIndex].ToString());
                AddTileToBoardGrid(boardTile, i, size - 1);
                charIndex++;
            }

            // Loops start at 0, so tileIndex equals row × boardSize + column and matches
            // solutionString positions.
            for (int i = 0; i < size - 1; i++)
            {
                for (int j = 0; j < size - 1; j++)
                {
                    boardTile = CreateBoardTile(tileIndex);
                    AddTileToBoardGrid(boardTile, i, j);
                    tileIndex++;
                }
            }
        }

        BoardTile CreateOuterBoardTile(int tileIndex, string outerBoardFixedValue)
        {
            BoardTile boardTile = new BoardTile(this, tileWidth, tileIndex);
            // A '.' clue becomes empty text, leaving the clue cell blank.
            if (outerBoardFixedValue != ".")
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, outerBoardFixedValue, null, ContentBrush.Subtle, FillShape.Square);
            else
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, "", null, ContentBrush.Subtle, FillShape.Square);
            boardTile.CycleContent();

            boardTile.SetBorder(Thickness.noThickness);
            boardTile.FadeIn();

            return boardTile;
        }

        protected override BoardTile CreateBoardTile(int tileIndex)
        {
            BoardTile boardTile = new BoardTile(this, tileWidth, tileIndex);

            // Non-tree cells are playable. InvertTapOrder swaps the order of sure-empty and tent
            // after the initial empty state.
            if (solutionString[tileIndex] != 'T')
            {
                boardTile.AddPossibleContent(BoardTileContentType.EmptyUndefined, null, null, ContentBrush.Normal, FillShape.Square);
                if (!AppDelegate.InvertTapOrder)
                {
                    boardTile.AddPossibleContent(BoardTileContentType.EmptySure, null, null, ContentBrush.Normal, FillShape.Square);
                    boardTile.AddPossibleContent(BoardTileContentType.Image, null, "TileContent_tent", ContentBrush.Normal, FillShape.Square);
                }
                else
                {
                    boardTile.AddPossibleContent(BoardTileContentType.Image, null, "TileContent_tent", ContentBrush.Normal, FillShape.Square);
                    boardTile.AddPossibleContent(BoardTileContentType.EmptySure, null, null, ContentBrush.Normal, FillShape.Square);
                }
                boardTile.AddPossibleContent(BoardTileContentType.Note, null, null, ContentBrush.Accent, FillShape.Square);
                boardTile.Tapped += tile_Tapped;
                boardTile.Held += tile_Held;
            }
            else
            {
                // Trees get only the tree image and no handlers, so the player cannot change them.
                boardTile.AddPossibleContent(BoardTileContentType.Image, null, "TileContent_tree", ContentBrush.Normal, FillShape.Square);
                boardTile.CycleContent();
            }

            tiles.Add(boardTile);
            return boardTile;
        }

        protected override bool CheckSolution(bool highlightError)
        {
            // Tree cells are skipped. A tent where the solution has no 'C' fails, and so does any
            // non-image state where 'C' is expected; empty, sure-empty and note all count as no
            // tent.
            for (int i = 0; i < boardSize * boardSize; i++)
            {
                BoardTile boardTile = tiles[i];

                if (solutionString[i] != 'T')
                {
                    if (boardTile.CurrentContentType == BoardTileContentType.Image)
                    {
                        if (solutionString[i] != 'C')
                        {
                            if (highlightError)
                                HighlightError(boardTile);
                            return false;
                        }
                    }
                    else
                    {
                        if (solutionString[i] == 'C')
                        {
                            if (highlightError)
                                HighlightError(boardTile);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        protected override void HighlightError(BoardTile tile)
        {
            TileStatus tileStatus;
            // Sets the tile to the opposite of the mistake: sure-empty where no tent belongs, or
            // the tent image where one does. It then logs the status and blinks the background.
            if (solutionString[tile.Index] != 'C')
                tileStatus = tile.SelectEmptySure();
            else
                tileStatus = tile.SelectImage();
            puzzleStatus.Add(tileStatus);
            tile.Blink(BlinkType.Background);
        }
    }
}
