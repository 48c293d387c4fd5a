using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;

namespace TownAndCountry
{
    /// <summary>
    /// The remote config: the weights of the three banner networks and whether the app has been
    /// reviewed. It is a text file of "key=value" lines (admob, facebook, aatkit, reviewed); the
    /// last one downloaded is kept in the files folder for a start without network.
    /// </summary>
    static class DownloadHelper
    {
        const string configFileName = "config.txt";

        public static int AdmobAdsChance { get; private set; } = 1;
        public static int FaceboookAdsChance { get; private set; } = 1;
        public static int AAAdsChance { get; private set; } = 1;
        public static bool Reviewed { get; private set; }

        static string ConfigPath(Context context)
        {
            return Path.Combine(context.FilesDir.AbsolutePath, configFileName);
        }

        public static void Init(Context context)
        {
            var path = ConfigPath(context);
            if (File.Exists(path))
                Apply(Parse(File.ReadAllText(path)));
        }

        /// <summary>
        /// Downloads the config from the address in the string resource config_url, in the
        /// background; a failed download or a malformed file leaves the kept values.
        /// </summary>
        public static Task DownloadConfigFile(Context context)
        {
            var url = context.GetString(Resource.String.config_url);
            var path = ConfigPath(context);
            return Task.Run(async () =>
            {
                try
                {
                    using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                    {
                        var text = await client.GetStringAsync(url);
                        var values = Parse(text);
                        if (values != null)
                        {
                            Apply(values);
                            File.WriteAllText(path, text);
                        }
                    }
                }
                catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is IOException)
                {
                }
            });
        }

        internal static Dictionary<string, int> Parse(string text)
        {
            var values = new Dictionary<string, int>();
            foreach (var rawLine in text.Split('\n'))
            {
                var line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                var parts = line.Split('=');
                int value;
                if (parts.Length != 2 || !int.TryParse(parts[1].Trim(), out value) || value < 0)
                    return null;
                values[parts[0].Trim().ToLowerInvariant()] = value;
            }
            return values;
        }

        static void Apply(Dictionary<string, int> values)
        {
            if (values == null)
                return;
            int value;
            if (values.TryGetValue("admob", out value))
                AdmobAdsChance = value;
            if (values.TryGetValue("facebook", out value))
                FaceboookAdsChance = value;
            if (values.TryGetValue("aatkit", out value))
                AAAdsChance = value;
            if (values.TryGetValue("reviewed", out value))
                Reviewed = value != 0;
        }
    }
}
