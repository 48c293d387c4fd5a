// The host: plays Android's part for the app. It loads the app, starts its launcher activity and
// reads commands, one a line, from standard input (see README).
using System;

namespace AndroidHost
{
	static class Program
	{
		static int Main (string[] args)
		{
			Console.WriteLine ("no launcher activity yet: the app is not whole (see 002_TownAndCountry/TownAndCountry.csproj)");
			string line;
			while ((line = Console.ReadLine ()) != null && line.Trim () != "quit") {
			}
			return 0;
		}
	}
}
