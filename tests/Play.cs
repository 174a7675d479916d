// Test helpers: a fresh game on a new install, the lobby's texts and the saved values.
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	static class Play
	{
		/// <summary>A game on empty PlayerPrefs; the values given are saved first, then it starts in the lobby.</summary>
		public static Game Lobby(params (string key, object value)[] saved)
		{
			Game game = new Game(null);
			PlayerPrefs.SetInt("ilk acilis", 1);
			foreach (var (key, value) in saved)
				if (value is int) PlayerPrefs.SetInt(key, (int)value); else PlayerPrefs.SetString(key, (string)value);
			game.Start();
			return game;
		}

		public static string Text(string name) { return GameObject.Find(name).GetComponent<TextMesh>().text; }

		public static bool Shown(string name) { return GameObject.Find(name) != null; }

		public static int Int(string key) { return PlayerPrefs.GetInt(key); }
	}
}
