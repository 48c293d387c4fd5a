using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Preferences;

namespace TownAndCountry
{
    /// <summary>
    /// One puzzle: its game type, its place in that type's puzzle file and its line there. The
    /// line's fields, split by ';', are the puzzle's number, its board size, then what the board
    /// page of its type reads (see the board pages' SetupBoard).
    /// </summary>
    public class GamePuzzle
    {
        public GamePuzzle(GameType gameType, int index, string data)
        {
            GameType = gameType;
            Index = index;
            Data = data;
        }

        public GameType GameType { get; }
        public int Index { get; }
        public string Data { get; }

        public string FullName
        {
            get { return GameType + "." + (Index + 1); }
        }

        public static GamePuzzle FromName(string fullName)
        {
            if (string.IsNullOrEmpty(fullName))
                return null;
            var parts = fullName.Split('.');
            GameType gameType;
            int number;
            if (parts.Length != 2 || !Enum.TryParse(parts[0], out gameType) || !int.TryParse(parts[1], out number))
                return null;
            return ProgressHelper.GetPuzzle(gameType, number - 1);
        }

        public override string ToString()
        {
            return GameTypeHelper.GetGameName(GameType, false) + " " + (Index + 1);
        }
    }

    /// <summary>
    /// The saved state of a puzzle: the last status of every tile the player changed, and whether
    /// it was solved, with the board it was solved with.
    /// </summary>
    public class PuzzleStatus
    {
        readonly List<TileStatus> tiles = new List<TileStatus>();

        public bool Solved { get; set; }
        public string SolvedBoard { get; set; } = "";

        public IReadOnlyList<TileStatus> Tiles
        {
            get { return tiles; }
        }

        public void Add(TileStatus tileStatus)
        {
            tiles.RemoveAll(t => t.TileIndex == tileStatus.TileIndex);
            tiles.Add(tileStatus);
        }

        public byte[] ToBytes()
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write(Solved);
                writer.Write(SolvedBoard);
                writer.Write(tiles.Count);
                foreach (var tile in tiles)
                {
                    writer.Write(tile.TileIndex);
                    writer.Write((int)tile.ContentType);
                    writer.Write(tile.ContentText);
                    writer.Write(tile.Note ?? "");
                }
                writer.Flush();
                return stream.ToArray();
            }
        }

        public static PuzzleStatus FromBytes(byte[] bytes)
        {
            var status = new PuzzleStatus();
            using (var reader = new BinaryReader(new MemoryStream(bytes)))
            {
                status.Solved = reader.ReadBoolean();
                status.SolvedBoard = reader.ReadString();
                var count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                    status.tiles.Add(new TileStatus(reader.ReadInt32(), (BoardTileContentType)reader.ReadInt32(), reader.ReadString(), reader.ReadString()));
            }
            return status;
        }
    }

    static class ProgressHelper
    {
        static readonly Dictionary<GameType, string[]> puzzles = new Dictionary<GameType, string[]>();

        /// <summary>
        /// Kept with the main settings (AppDelegate.SaveMainSettings), apart from the progress it
        /// counts, so ReloadSolvedPuzzles can count it again.
        /// </summary>
        public static int SolvedCount { get; set; } = PreferenceManager.GetDefaultSharedPreferences(Application.Context).GetInt("SolvedCount", 0);

        public static int TotalCount
        {
            get { return Enum.GetValues(typeof(GameType)).Cast<GameType>().Sum(t => GetPuzzles(t, false).Length); }
        }

        /// <summary>
        /// The lines of the game type's puzzle file (Assets/Puzzles/TYPE.txt), read once unless
        /// reload is set; a type with no file has no puzzles.
        /// </summary>
        public static string[] GetPuzzles(GameType gameType, bool reload)
        {
            string[] result;
            if (!reload && puzzles.TryGetValue(gameType, out result))
                return result;
            try
            {
                using (var reader = new StreamReader(Application.Context.Assets.Open("Puzzles/" + gameType + ".txt")))
                    result = reader.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToArray();
            }
            catch (Java.IO.FileNotFoundException)
            {
                result = new string[0];
            }
            puzzles[gameType] = result;
            return result;
        }

        public static GamePuzzle GetPuzzle(GameType gameType, int index)
        {
            var lines = GetPuzzles(gameType, false);
            return index >= 0 && index < lines.Length ? new GamePuzzle(gameType, index, lines[index]) : null;
        }

        static string StatusPath(GamePuzzle puzzle)
        {
            return Path.Combine(Helpers.FileDir, "progress", puzzle.FullName + ".status");
        }

        public static byte[] LoadPuzzleStatusBinary(GamePuzzle puzzle)
        {
            var path = StatusPath(puzzle);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public static PuzzleStatus LoadPuzzleStatus(GamePuzzle puzzle)
        {
            var bytes = LoadPuzzleStatusBinary(puzzle);
            return bytes == null ? new PuzzleStatus() : PuzzleStatus.FromBytes(bytes);
        }

        public static void SavePuzzleStatus(GamePuzzle puzzle, PuzzleStatus status)
        {
            var path = StatusPath(puzzle);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, status.ToBytes());
        }

        /// <summary>
        /// Counts again the puzzles whose saved progress says solved.
        /// </summary>
        public static void ReloadSolvedPuzzles()
        {
            int count = 0;
            foreach (GameType gameType in Enum.GetValues(typeof(GameType)))
            {
                var lines = GetPuzzles(gameType, false);
                for (int i = 0; i < lines.Length; i++)
                {
                    if (LoadPuzzleStatus(new GamePuzzle(gameType, i, lines[i])).Solved)
                        count++;
                }
            }
            SolvedCount = count;
        }

        public static void OpenGamePuzzle(Context context, GamePuzzle puzzle)
        {
            var intent = new Intent(context, GameTypeHelper.GetBoardPageType(puzzle.GameType));
            intent.PutExtra("SelectedLevel", puzzle.Index);
            context.StartActivity(intent);
        }
    }
}
