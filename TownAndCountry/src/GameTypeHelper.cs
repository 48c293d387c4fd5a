/*
 * Defines the game and sound types, and maps each game type to a display name and to the activity
 * class of its board page. Six of the eight game types are playable. Classic and Tents have names
 * but no board page.
 */
using System;
using System.Linq;

namespace TownAndCountry
{
    public enum GameType
    {
        Classic, Tents, BigTents, HolidayIsland, Skyscrapers, BigSkyscrapers, Sumscrapers, CityPlanner
    }

    public enum SoundType
    {
        Click, PopOpenLevel, NoteSound, FireworksSolved, Country1, City1, Drop
    }

    static class GameTypeHelper
    {
        /// <summary>
        /// The game types that have a board page, in the order the puzzle list offers them.
        /// </summary>
        public static readonly GameType[] PlayableGameTypes = {
            GameType.BigTents, GameType.HolidayIsland, GameType.Skyscrapers, GameType.BigSkyscrapers, GameType.Sumscrapers, GameType.CityPlanner
        };

        /// <summary>
        /// Tents and BigTents share the name "Tents", and any value without a case, Classic
        /// included, gives "Classic". For example, (HolidayIsland, true) gives "HOLIDAY ISLAND".
        /// </summary>
        public static string GetGameName(GameType gameType, bool uppercase)
        {
            string name;
            switch (gameType)
            {
                case GameType.Tents:
                case GameType.BigTents:
                    name = "Tents";
                    break;
                case GameType.HolidayIsland:
                    name = "Holiday Island";
                    break;
                case GameType.Skyscrapers:
                    name = "Skyscrapers";
                    break;
                case GameType.BigSkyscrapers:
                    name = "Big Skyscrapers";
                    break;
                case GameType.Sumscrapers:
                    name = "Sumscrapers";
                    break;
                case GameType.CityPlanner:
                    name = "City Planner";
                    break;
                default:
                    name = "Classic";
                    break;
            }
            return uppercase ? name.ToUpperInvariant() : name;
        }

        /// <summary>
        /// Throws ArgumentException for Classic, Tents and any other value without a case, so only
        /// PlayableGameTypes map safely.
        /// </summary>
        public static Type GetBoardPageType(GameType gameType)
        {
            switch (gameType)
            {
                case GameType.BigTents:
                    return typeof(BigTentsBoardPage);
                case GameType.HolidayIsland:
                    return typeof(HolidayIslandBoardPage);
                case GameType.Skyscrapers:
                    return typeof(SkyscrapersBoardPage);
                case GameType.BigSkyscrapers:
                    return typeof(BigSkyscrapersBoardPage);
                case GameType.Sumscrapers:
                    return typeof(SumscrapersBoardPage);
                case GameType.CityPlanner:
                    return typeof(CityPlannerBoardPage);
                default:
                    throw new ArgumentException("No board page for " + gameType);
            }
        }
    }
}
