// The host's part: starts the game in the lobby and plays the player's commands in order,
// printing what changed after each. The save is kept in playerprefs.txt in the working folder.
using System;
using System.Globalization;
using System.IO;

namespace Example
{
	public static class Program
	{
		const string usage = "commands: tap NAME | hold NAME SECONDS | wait SECONDS | type TEXT | tilt X | offline";

		public static int Main(string[] args)
		{
			string save = Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.txt");
			Game game = new Game(save);
			Console.Write(game.Start());
			// The loop also stops once the game reports Quit, so any commands after that point are
			// never run.
			for (int i = 0; i < args.Length && !game.Quit; i++)
			{
				string command = args[i];
				// "hold" takes two arguments and "offline" none; every other word takes one, even
				// an unknown one, which is only rejected at the switch below.
				int need = command == "hold" ? 2 : command == "offline" ? 0 : 1;
				// For example, a lone "wait" has i = 0 and need = 1, so 1 >= 1 and the run ends
				// with exit code 2.
				if (i + need >= args.Length)
				{
					Console.Error.WriteLine(command + ": missing its argument; " + usage);
					return 2;
				}
				string first = need > 0 ? args[i + 1] : null, second = need > 1 ? args[i + 2] : null;
				// Skipping the consumed arguments makes the next pass start on the next command
				// word.
				i += need;
				Console.WriteLine("> " + command + (first == null ? "" : " " + first) + (second == null ? "" : " " + second));
				switch (command)
				{
					case "tap": Console.Write(game.Tap(first)); break;
					case "hold": Console.Write(game.Hold(first, Number(second))); break;
					case "wait": Console.Write(game.Wait(Number(first))); break;
					case "type": Console.Write(game.Type(first)); break;
					case "tilt": Console.Write(game.Tilt(Number(first))); break;
					case "offline": Console.Write(game.Offline()); break;
					default:
						Console.Error.WriteLine("unknown command " + command + "; " + usage);
						return 2;
				}
			}
			return 0;
		}

		/// <summary>
		/// The invariant culture makes "0.5" parse the same under any locale.
		/// </summary>
		static float Number(string s)
		{
			return float.Parse(s, CultureInfo.InvariantCulture);
		}
	}
}
