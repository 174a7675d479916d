using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class LobbyTests
	{
		[Fact]
		public void BuyingCar2SpendsItsPriceAndMakesItActive()
		{
			var game = Lobby(("Para", 7000));
			game.Tap("garageButton");
			game.Tap("sagOkButton");
			Assert.True(Shown("araba2Buy"));
			game.Tap("araba2BuyButton");
			Assert.Equal(2000, Int("Para"));
			Assert.Equal(1, Int("Araba 2 alindimi"));
			Assert.Equal("araba 2", PlayerPrefs.GetString("Aktif araba"));
			Assert.False(Shown("araba2Buy"));
			Assert.Equal("purchased car", Text("paraUyari"));
			game.Wait(1.1f);
			Assert.Equal("", Text("paraUyari"));
		}

		[Fact]
		public void BuyingCar2WithTooLittleMoneySpendsNothing()
		{
			var game = Lobby(("Para", 3000));
			game.Tap("garageButton");
			game.Tap("sagOkButton");
			game.Tap("araba2BuyButton");
			Assert.Equal("insufficient money", Text("paraUyari"));
			Assert.Equal(3000, Int("Para"));
			Assert.Equal(0, Int("Araba 2 alindimi"));
		}
	}
}
