/*
 * Builds and checks a HolidayIsland board with no clue ring, where solutionString doubles as the
 * layout. A '.' or '#' becomes a playable cell, and any other character becomes a fixed numbered
 * clue with a tent shown behind it. The player marks sea with an image. GetSolutionString encodes
 * the current board as '#' for every image and '.' for everything else, and CheckSolution compares
 * image placement against the '#' cells.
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
using Android.Gms.Ads;

namespace TownAndCountry
{
    [Activity]
    public class HolidayIslandBoardPage : BaseBoardPage
    {
        public HolidayIslandBoardPage() : base(GameType.HolidayIsland, " •█1234567890?") { }

        protected override void SetupBoard()
        {
            solutionString = puzzleDetails[2];

            // The grid is exactly boardSize wide, so tiles divide the middle bar's width evenly.
            tileWidth = (float)MiddleBarView.Frame.Width / boardSize;

            SetupBoardGrid(boardSize);

            int tileIndex = 0;

            BoardTile boardTile = null;

            // Row-major order keeps tileIndex aligned with solutionString and with tiles[i].
            for (int i = 0; i < boardSize; i++)
            {
                for (int j = 0; j < boardSize; j++)
                {
                    boardTile = CreateBoardTile(tileIndex);
                    AddTileToBoardGrid(boardTile, i, j);
                    tileIndex++;
                }
            }
        }

        protected override BoardTile CreateBoardTile(int tileIndex)
        {
            BoardTile boardTile = new BoardTile(this, tileWidth, tileIndex);

            char c = solutionString[tileIndex];
            // Both '.' and '#' produce identical playable tiles, so the layout does not reveal
            // which cells are sea.
            if (c == '.' || c == '#')
            {
                boardTile.AddPossibleContent(BoardTileContentType.EmptyUndefined, null, null, ContentBrush.Normal, FillShape.Square);
                // InvertTapOrder swaps the order of sure-empty and sea after the initial empty
                // state.
                if (!AppDelegate.InvertTapOrder)
                {
                    boardTile.AddPossibleContent(BoardTileContentType.EmptySure, null, null, ContentBrush.Normal, FillShape.Square);
                    boardTile.AddPossibleContent(BoardTileContentType.Image, null, "Images/TileContent/sea.png", ContentBrush.Normal, FillShape.Square);
                }
                else
                {
                    boardTile.AddPossibleContent(BoardTileContentType.Image, null, "Images/TileContent/sea.png", ContentBrush.Normal, FillShape.Square);
                    boardTile.AddPossibleContent(BoardTileContentType.EmptySure, null, null, ContentBrush.Normal, FillShape.Square);
                }
                boardTile.AddPossibleContent(BoardTileContentType.Note, null, null, ContentBrush.Accent, FillShape.Square);
                boardTile.Tapped += tile_Tapped;
                boardTile.Held += tile_Held;
            }
            else
            {
                // The clue text comes from ParseCharEsa(c, 'Z'); the tent is set as a circular
                // background item at 0.3, and the tile gets no handlers.
                boardTile.AddPossibleContent(BoardTileContentType.TextFixed, ParseCharEsa(c, 'Z').ToString(), null, ContentBrush.Normal, FillShape.Square);
                boardTile.SetBackgroundItem(BoardTileContentType.Image, null, "Images/128/tent.png", ContentBrush.Normal, FillShape.Circle, 0.3f);
            }
            tiles.Add(boardTile);
            return boardTile;
        }

        protected override string GetSolutionString()
        {
            string s = "";
            // Produces boardSize² characters, one per tile; clue tiles and every non-image state
            // write '.'.
            for (int i = 0; i < boardSize * boardSize; i++)
            {
                BoardTile boardTile = tiles[i];
                if (boardTile.CurrentContentType == BoardTileContentType.Image)
                    s += "#";
                else
                    s += ".";
            }
            return s;
        }

        protected override bool CheckSolution(bool highlightError)
        {
            if (string.IsNullOrEmpty(solutionString))
                return false;

            // A sea image is wrong wherever the solution lacks '#', and a missing image is wrong
            // wherever it has one; sure-empty, empty and note count alike.
            for (int i = 0; i < boardSize * boardSize; i++)
            {
                BoardTile boardTile = tiles[i];
                if (boardTile.CurrentContentType == BoardTileContentType.Image)
                {
                    if (solutionString[i] != '#')
                    {
                        if (highlightError)
                            HighlightError(boardTile);
                        return false;
                    }
                }
                else
                {
                    if (solutionString[i] == '#')
                    {
                        if (highlightError)
                            HighlightError(boardTile);
                        return false;
                    }
                }
            }

            return true;
        }

        protected override void HighlightError(BoardTile tile)
        {
            TileStatus tileStatus;
            // '#' restores the sea image and '.' sets sure-empty; any other solution character
            // throws an exception.
            if (solutionString[tile.Index] == '#')
                tileStatus = tile.SelectImage();
            else
                if (solutionString[tile.Index] == '.')
                    tileStatus = tile.SelectEmptySure();
                else
                    throw new Exception("HEY !");
            puzzleStatus.Add(tileStatus);
            tile.Blink(BlinkType.Opacity);
        }
    }
}
