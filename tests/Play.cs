// Test helpers: a fresh game past the intro, the lobby's texts and the saved values.
using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	static class Play
	{
		/// <summary>A game on empty PlayerPrefs but for the first-launch flag (so no intro); the values given are saved first, then it starts in the lobby.</summary>
		public static Game Lobby(params (string key, object value)[] saved)
		{
			Game game = new Game(null);
			PlayerPrefs.SetInt("ilk acilis", 1);
			foreach (var (key, value) in saved)
				if (value is int) PlayerPrefs.SetInt(key, (int)value); else PlayerPrefs.SetString(key, (string)value);
			game.Start();
			return game;
		}

		/// <summary>A game on those saved values, taken from the lobby through loading into level 1's race.</summary>
		public static Game Race(params (string key, object value)[] saved)
		{
			Game game = Lobby(saved);
			game.Tap("single player");
			game.Tap("1 SP icon");
			game.Wait(1.6f);
			Assert.Equal("scene", Application.loadedLevelName);
			return game;
		}

		public static GameObject Car() { return GameObject.FindWithTag("Player"); }

		public static string Text(string name) { return GameObject.Find(name).GetComponent<TextMesh>().text; }

		public static bool Shown(string name) { return GameObject.Find(name) != null; }

		public static int Int(string key) { return PlayerPrefs.GetInt(key); }
	}
}
