using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using AndroidHost;

namespace Tests
{
	/// <summary>
	/// The app run by the host: in process (one host for the test run, since the app's state is
	/// static), or as the host program in a process of its own, fed commands as a user types them.
	/// </summary>
	static class HostRun
	{
		static Host shared;
		static readonly StringWriter sharedOutput = new StringWriter ();

		public static string NewDataDirectory () => Path.Combine (Path.GetTempPath (), "tc-tests-" + Guid.NewGuid ().ToString ("N"));

		/// <summary>Runs commands on the in-process host and returns what they printed.</summary>
		public static string InProcess (params string[] commands)
		{
			if (shared == null)
				shared = new Host (NewDataDirectory (), sharedOutput);
			sharedOutput.GetStringBuilder ().Clear ();
			foreach (var command in commands)
				shared.Execute (command);
			return sharedOutput.ToString ();
		}

		/// <summary>Starts the host program on the data folder, types the commands, and returns its output.</summary>
		public static string Program (string dataDirectory, params string[] commands) => Program (dataDirectory, null, commands);

		/// <summary>As Program, but types quit only once waitFor holds (ten seconds at most).</summary>
		public static string Program (string dataDirectory, Func<bool> waitFor, params string[] commands)
		{
			var start = new ProcessStartInfo ("dotnet", "\"" + Path.Combine (AppContext.BaseDirectory, "AndroidHost.dll") + "\" --data \"" + dataDirectory + "\"") {
				RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false,
			};
			using (var process = Process.Start (start)) {
				foreach (var command in commands)
					process.StandardInput.WriteLine (command);
				for (var waited = 0; waitFor != null && !waitFor () && waited < 100; waited++)
					System.Threading.Thread.Sleep (100);
				process.StandardInput.WriteLine ("quit");
				var output = process.StandardOutput.ReadToEnd ();
				process.WaitForExit ();
				return output;
			}
		}
	}
}
