/*
 * Tests the slots machine and the lobby's Facebook buttons by seeding PlayerPrefs, tapping named
 * objects and checking saved values, UI text and visibility. Slots opens the slots screen from the
 * lobby and waits; Machine finds the slotMakinesi component to read donuyor.
 */
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class SlotsAndFacebookTests
	{
		static Example.Game Slots(params (string key, object value)[] saved)
		{
			var game = Lobby(saved);
			game.Tap("slotsButton");
			game.Wait(3);
			return game;
		}

		static slotMakinesi Machine() { return GameObject.Find("slotsMachine").GetComponent<slotMakinesi>(); }

		[Fact]
		public void LeverSpendsATokenAndTheReelsTurnUntilStopped()
		{
			var game = Slots(("Jeton", 2));
			game.Tap("slotsKol");
			Assert.Equal(1, Int("Jeton"));
			Assert.True(Machine().donuyor);
			// A second pull while the reels are spinning spends no token.
			game.Tap("slotsKol");
			Assert.Equal(1, Int("Jeton"));
			game.Tap("Durdur");
			// The reel text read at Durdur must match the text one wait later.
			string shown = Text("makara1") + Text("makara2") + Text("makara3");
			game.Wait(1);
			Assert.False(Machine().donuyor);
			Assert.Equal(shown, Text("makara1") + Text("makara2") + Text("makara3"));
		}

		[Fact]
		public void ThreeAlikeWinThatCarAndNothingElseDoes()
		{
			var game = Slots(("Jeton", 1));
			// A fixed seed makes the 3000 pulls repeat the same way on every run.
			Random.InitState(7);
			for (int pull = 0; pull < 3000; pull++)
			{
				// Reset to one token before each pull so no pull runs out.
				PlayerPrefs.SetInt("Jeton", 1);
				game.Tap("slotsKol");
				game.Tap("Durdur");
				string a = Text("makara1");
				bool alike = a == Text("makara2") && a == Text("makara3");
				// The car key named by the reel text must be 1 only after three alike.
				Assert.Equal(alike ? 1 : 0, Int("Araba " + a + " alindimi"));
				if (alike)
				{
					Assert.True(Shown("ArabaKazandin"));
					return;
				}
			}
			Assert.Fail("no three alike in 3000 pulls");
		}

		[Fact]
		public void WithNoTokensTheWindowOffersOneMoreFor150()
		{
			// 149 is one short of the 150 price, so oneMore changes nothing; with 150 it buys one
			// token and empties the money.
			var game = Slots(("Jeton", 0), ("Para", 149));
			game.Tap("slotsKol");
			Assert.Equal("out of tokens!", Text("pencereYazi1"));
			Assert.True(Shown("jetonBitti"));
			Assert.False(Machine().donuyor);
			game.Tap("oneMore");
			Assert.Equal(0, Int("Jeton"));
			Assert.Equal(149, Int("Para"));
			game = Slots(("Jeton", 0), ("Para", 150));
			game.Tap("slotsKol");
			game.Tap("oneMore");
			Assert.Equal(1, Int("Jeton"));
			Assert.Equal(0, Int("Para"));
			Assert.False(Shown("pencere"));
		}

		[Fact]
		public void FacebookLikePaysOnceThenOnlyOpensThePage()
		{
			var game = Lobby(("Para", 0));
			game.Tap("freeCash");
			string said = game.Tap("facebookLike");
			Assert.Contains("opened https://www.facebook.com/ExampleGameStudio", said);
			Assert.Equal(1000, Int("Para"));
			Assert.True(Shown("giftButton2"));
			// A second like opens the page again but pays nothing.
			game.Tap("OK");
			Assert.Contains("opened https://www.facebook.com/ExampleGameStudio", game.Tap("facebookLike"));
			Assert.Equal(1000, Int("Para"));
			Assert.True(Shown("giftButton2"));
		}

		[Fact]
		public void FacebookShareOpensTheSharePageAndHidesItself()
		{
			var game = Lobby();
			Assert.Contains("opened https://www.facebook.com/sharer/sharer.php?u=https://www.facebook.com/ExampleGameStudio", game.Tap("facebookShare"));
			Assert.False(Shown("facebookShare"));
		}

		[Fact]
		public void FaceLoginMarksTheConnection()
		{
			var game = Lobby();
			// baglanti is static, so its value is read straight from the type.
			Assert.False(facebookButton2.baglanti);
			game.Tap("faceLogin");
			Assert.True(facebookButton2.baglanti);
		}
	}
}
