/*
 * Drives a game from first launch. The tests check the starting money and tokens, the timed switch
 * from loading to info, the intro screens and name entry that lead to the lobby, and that a save
 * file written by one game is read by the next. All state lives in static PlayerPrefs and level
 * fields, so the tests depend on the assembly running them one at a time.
 */
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class IntroTests
	{
		[Fact]
		public void NewInstallGetsStartMoneyAndGoesThroughLoadingToInfo()
		{
			var game = new Example.Game(null);
			game.Start();
			Assert.Equal(500, Int("Para"));
			Assert.Equal(2, Int("Jeton"));
			Assert.Equal("loading", Application.loadedLevelName);
			// At 1.4 s the game is still in loading, and after 0.2 s more (1.6 s in all) it is in
			// info, so the switch falls between those two times.
			game.Wait(1.4f);
			Assert.Equal("loading", Application.loadedLevelName);
			game.Wait(0.2f);
			Assert.Equal("info", Application.loadedLevelName);
		}

		[Fact]
		public void NameTypedInTheIntroIsSavedAndWelcomedInTheLobby()
		{
			var game = new Example.Game(null);
			game.Start();
			game.Wait(2);
			// Two seconds get past loading, then these taps walk the intro screens in order,
			// ending on ekran7.
			foreach (string next in new[] { "nextProfile", "nextGarage", "nextSlots", "nextFreeCash", "nextStart", "nextEkran" })
				game.Tap(next);
			Assert.True(Shown("ekran7"));
			Assert.False(Shown("ekran6"));
			game.Tap("nameLogin");
			game.Type("Ayse");
			game.Tap("okButton");
			// The name must be saved as soon as OK is tapped, before the lobby opens.
			Assert.Equal("Ayse", PlayerPrefs.GetString("player name"));
			game.Wait(2);
			Assert.Equal("lobby", Application.loadedLevelName);
			Assert.Equal("welcome", Text("pencereYazi1"));
			Assert.Equal("Ayse", Text("pencereYazi2"));
			Assert.Equal("Ayse", Text("PlayerIsim"));
			game.Tap("OK");
			Assert.False(Shown("pencere"));
			Assert.True(CarCamAround.izin);
		}
	
		[Fact]
		public void SaveIsKeptBetweenRuns()
		{
			string save = System.IO.Path.GetTempFileName();
			// GetTempFileName creates the file, so it is deleted to leave a path with no file, and
			// the first game then starts as a new install.
			System.IO.File.Delete(save);
			try
			{
				var game = new Example.Game(save);
				game.Start();
				game.Wait(2);
				game.Tap("nameLogin");
				// PlayerPrefs.Save escapes both characters here. "a=b\e" is written as a\eb\\e,
				// and Unescape turns \e back into = and \\ back into \, which gives "a=b\e" again.
				game.Type("a=b\\e");
				game.Tap("okButton");
				game = new Example.Game(save);
				Assert.Equal("a=b\\e", PlayerPrefs.GetString("player name"));
				game.Start();
				Assert.Equal("lobby", Application.loadedLevelName);
				Assert.Equal("500", Text("paraYazi"));
			}
			finally
			{
				// Runs even when an assertion fails, so no temp file is left behind.
				System.IO.File.Delete(save);
			}
		}
	}
}
