/*
 * Answers an external request by writing every saved puzzle status into one binary file and
 * returning it as the activity result. OnCreate writes the file, wraps it in a FileProvider
 * content URI with read access granted to a second package, sets that URI as the result and
 * finishes. The file must exist before the URI is built. The writer and the URI step share the
 * static file path.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;
using Java.IO;
using Android.Support.V4.Content;
using System.IO;

namespace TownAndCountry
{
    [Activity(NoHistory=true)]
    [IntentFilter(new[] { "com.ixvelor.townandcountry.exporter" }, Categories = new[] { Intent.CategoryDefault })]
    class Exporter : Activity
    {
        static String exportDirectory = Helpers.FileDir + "/export";
        static String exportFileName = exportDirectory + "/tc.export";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            CreateExportData(this);

            ServeUri(this, GenerateUri(this));
            Finish();
        }

        Boolean CreateExportData(Context context)
        {
            Directory.CreateDirectory(exportDirectory);
            // FileMode.Create truncates any earlier export, so each run replaces the whole file.
            var fs = new FileStream(exportFileName, FileMode.Create);

            var writer = new BinaryWriter (fs);

            foreach (GameType type in Enum.GetValues(typeof(GameType)))
            {
                var puzzles = ProgressHelper.GetPuzzles(type, false);
                for (int i = 0; i < puzzles.Length; i++)
                {
                    var puzzle = new GamePuzzle (type, i, puzzles[i]);
                    var status = ProgressHelper.LoadPuzzleStatusBinary (puzzle);
                    // Puzzles with no saved status are skipped. Each record is the BinaryWriter
                    // length-prefixed name, then an Int32 count, then the status itself, so a
                    // reader walks records until the end of the stream.
                    if (status != null) {
                        var fullName = puzzle.FullName;
                        writer.Write(fullName);
                        writer.Write(status.Length);
                        writer.Write(status);
                    }
                }

            }
            writer.Flush ();
            writer.Close ();
            writer.Dispose ();
            fs.Dispose ();
            return true;
        }

        Android.Net.Uri GenerateUri(Context context)
        {
            var file = new Java.IO.File(exportFileName);
            var fileUri = FileProvider.GetUriForFile(context, "com.ixvelor.townandcountry.fileprovider", file);
            context.GrantUriPermission("com.ixvelor.townandcountrypro", fileUri, ActivityFlags.GrantReadUriPermission);
            return fileUri;
        }

        bool ServeUri(Activity activity, Android.Net.Uri uri)
        {
            var resultIntent = new Intent();
            resultIntent.SetType("misc/tc");
            resultIntent.ClipData = new ClipData("tcexport", new[] { "misc/tc" }, new ClipData.Item(uri));
            // The result must be set before Finish in OnCreate so the caller receives the URI in
            // its activity result.
            activity.SetResult(Result.Ok, resultIntent);
            return true;
        }
    }
}
