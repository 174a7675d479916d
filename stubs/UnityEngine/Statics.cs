// Stand-in for the Unity engine (not the real engine): the static services the scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

		/// <summary>0 when the key is missing or holds no int.</summary>
		public static int GetInt(string key)
		{
			object v;
			return key != null && values.TryGetValue(key, out v) && v is int ? (int)v : 0;
		}

		/// <summary>"" when the key is missing or holds no string.</summary>
		public static string GetString(string key)
		{
			object v;
			return key != null && values.TryGetValue(key, out v) && v is string ? (string)v : "";
		}

		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value ?? ""; }
		public static void DeleteAll() { values.Clear(); }

		/// <summary>Writes the saved values to a file, one "i|s key=value" a line.</summary>
		public static void Save(string path)
		{
			StringBuilder sb = new StringBuilder();
			foreach (var kv in values)
				sb.Append(kv.Value is int ? "i " : "s ").Append(Escape(kv.Key)).Append('=').Append(Escape(Convert.ToString(kv.Value))).Append('\n');
			File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
		}

		/// <summary>Reads what Save wrote; a missing file is a new install.</summary>
		public static void Load(string path)
		{
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
			{
				int eq = line.IndexOf('=');
				if (line.Length < 3 || eq < 0) continue;
				string key = Unescape(line.Substring(2, eq - 2)), value = Unescape(line.Substring(eq + 1));
				if (line[0] == 'i') values[key] = int.Parse(value); else values[key] = value;
			}
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("=", "\\e"); }

		static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length) { sb.Append(s[i]); continue; }
				char c = s[++i];
				sb.Append(c == 'n' ? '\n' : c == 'e' ? '=' : c);
			}
			return sb.ToString();
		}
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		/// <summary>The host's setting.</summary>
		public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static string loadedLevelName { get; internal set; } = "";
		internal static string levelToLoad;
		internal static bool quit;

		/// <summary>Switches at the end of the frame: the lines after the call still run.</summary>
		public static void LoadLevel(string name) { levelToLoad = name; }

		/// <summary>Prints the address and opens nothing.</summary>
		public static void OpenURL(string url) { Engine.Say("opened " + url); }

		public static void Quit() { quit = true; Engine.Say("the game quit"); }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width { get { return 800; } }
		public static int height { get { return 480; } }
		public static int sleepTimeout { get; set; }
	}

	public static class Input
	{
		internal static bool fire1Down;
		internal static string typed;

		/// <summary>Set by the host: the tilt of the phone.</summary>
		public static Vector3 acceleration { get; set; }
		public static Vector3 mousePosition { get; set; }

		public static bool GetButtonDown(string buttonName) { return buttonName == "Fire1" && fire1Down; }
	}
}
