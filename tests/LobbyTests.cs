/*
 * Starts each game in the lobby through Play.Lobby with chosen saved values. It then taps objects
 * by name and checks PlayerPrefs, texts, which objects exist, and static fields. The cases cover
 * car, upgrade, colour and wheel purchases in the garage; the sound setting; the lock on the main
 * buttons while the camera moves; the free-cash gifts and their network check; the single-player
 * level picker; and multiplayer.
 */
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
			// With 7000 saved, 2000 left means car 2 cost 5000, and buying it also makes it the
			// active car.
			Assert.Equal(2000, Int("Para"));
			Assert.Equal(1, Int("Araba 2 alindimi"));
			Assert.Equal("araba 2", PlayerPrefs.GetString("Aktif araba"));
			Assert.False(Shown("araba2Buy"));
			Assert.Equal("purchased car", Text("paraUyari"));
			game.Wait(1.1f);
			// The purchase message is expected to be cleared within 1.1 s.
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
			// 3000 is below car 2's 5000 price, so only the warning changes and the car stays
			// unbought.
			Assert.Equal(0, Int("Araba 2 alindimi"));
		}

		[Fact]
		public void MoneyAndTokenTextsShowTheSave()
		{
			Lobby(("Para", 1234), ("Jeton", 5));
			Assert.Equal("1234", Text("paraYazi"));
			Assert.Equal("5", Text("jetonYazi"));
		}

		[Fact]
		public void SoundSettingIsKeptAndShownOnStart()
		{
			var game = Lobby(("sesAcKapat", 1));
			Assert.True(Shown("soundOffButton"));
			Assert.False(Shown("soundOnButton"));
			// A saved sesAcKapat of 1 must start the lobby muted, with the off button shown.
			// Tapping SoundButton2 saves 0 and restores volume 1.
			Assert.Equal(0, AudioListener.volume);
			game.Tap("SoundButton2");
			Assert.Equal(0, Int("sesAcKapat"));
			Assert.True(Shown("soundOnButton"));
			Assert.Equal(1, AudioListener.volume);
		}

		[Fact]
		public void ProfileMoveLocksTheMainButtonsForThreeSeconds()
		{
			var game = Lobby();
			game.Tap("profileButton");
			// The camera plays a clip named after the tapped button, and for 3 s the garage tap is
			// ignored.
			Assert.Equal("profileButton", GameObject.Find("Main Camera").animation.clip);
			game.Tap("garageButton");
			Assert.False(Shown("garage"));
			game.Wait(3);
			game.Tap("garageButton");
			Assert.True(Shown("garage"));
			// The camera's CarCamAround is off while the garage is open and back on after its back
			// button.
			Assert.False(GameObject.Find("Main Camera").GetComponent<CarCamAround>().enabled);
			game.Tap("backButton");
			Assert.False(Shown("garage"));
			Assert.True(GameObject.Find("Main Camera").GetComponent<CarCamAround>().enabled);
		}

		[Fact]
		public void FreeCashOpensOnlyWithNetwork()
		{
			var game = Lobby();
			game.Tap("freeCash");
			Assert.True(Shown("freeCashBack"));
			// After going offline, the free-cash screen must not open, and the reason is shown in
			// pencereYazi2.
			game.Offline();
			game.Tap("startButton");
			game.Tap("freeCash");
			Assert.False(Shown("freeCashBack"));
			Assert.Equal("Please connect to the network", Text("pencereYazi2"));
		}

		[Fact]
		public void SlotsScreenHidesTheBarUntilItsBackButton()
		{
			var game = Lobby();
			game.Tap("slotsButton");
			game.Wait(3);
			Assert.True(Shown("slotsButtonlar"));
			// The slots screen hides StartButton, and the garage button stays dead until
			// backButtonSlots is tapped.
			Assert.False(Shown("StartButton"));
			game.Tap("garageButton");
			Assert.False(Shown("garage"));
			game.Tap("backButtonSlots");
			Assert.False(Shown("slotsButtonlar"));
			Assert.True(Shown("StartButton"));
			game.Tap("exitButton");
			// The exit button must end the game.
			Assert.True(game.Quit);
		}

		[Fact]
		public void GarageRingWrapsAndTheSavedCarComesBack()
		{
			var game = Lobby();
			game.Tap("garageButton");
			game.Tap("solOkButton");
			// Left from car 1 wraps round to car 10, which is unowned, so its buy panel shows. Two
			// right taps then go 10 → 1 → 2.
			Assert.True(Shown("araba10"));
			Assert.True(Shown("araba10Buy"));
			game.Tap("sagOkButton");
			game.Tap("sagOkButton");
			Assert.True(Shown("araba2"));
			game.Tap("backButton");
			// Back shows the saved active car (car 1) again, not the last car browsed.
			Assert.True(Shown("araba1"));
			Assert.False(Shown("araba2"));
			Assert.Equal("araba 1", PlayerPrefs.GetString("Aktif araba"));
		}

		[Fact]
		public void UpgradeChargesTheLevelsPriceUpToTheCap()
		{
			var game = Lobby(("Para", 1000));
			game.Tap("garageButton");
			game.Tap("upgradeButton");
			Assert.True(Shown("SpeedBuy400"));
			game.Tap("SpeedBuy");
			// The first tap raises speed to level 4 at a price of 400: 1000 − 400 = 600, and four
			// bars show in sSari. The next tap costs 500 (600 − 500 = 100) for level 5, and a
			// third tap leaves level 5 and 100.
			Assert.Equal(600, Int("Para"));
			Assert.Equal(4, Int("Araba 1 S Upgrade level"));
			Assert.Equal("ıııı", Text("sSari"));
			Assert.True(Shown("SpeedBuy500"));
			game.Tap("SpeedBuy");
			game.Tap("SpeedBuy");
			Assert.Equal(100, Int("Para"));
			Assert.Equal(5, Int("Araba 1 S Upgrade level"));
		}

		[Fact]
		public void UpgradeAfterBrowsingToAnUnownedCarChargesTheSavedCarsPrice()
		{
			var game = Lobby(("Para", 10000));
			game.Tap("garageButton");
			game.Tap("sagOkButton");
			game.Tap("upgradeButton");
			game.Tap("SpeedBuy");
			Assert.Equal(4, Int("Araba 1 S Upgrade level"));
			// Browsing to unowned car 2 does not change the target: car 1's speed still goes to 4
			// for 400 (10000 − 400 = 9600).
			Assert.Equal(9600, Int("Para"));
		}

		[Fact]
		public void NoUpgradePastTheCap()
		{
			var game = Lobby(("Para", 5000), ("Araba 1 S Upgrade level", 3), ("Araba 1 A Upgrade level", 4),
				("Araba 1 H Upgrade level", 7), ("Araba 1 N Upgrade level", 8));
			game.Tap("garageButton");
			game.Tap("upgradeButton");
			game.Tap("NitroBuy");
			// With nitro already at 8, NitroBuy must change neither the level nor the 5000 money.
			Assert.Equal(8, Int("Araba 1 N Upgrade level"));
			Assert.Equal(5000, Int("Para"));
		}

		[Fact]
		public void ColourIsPreviewedBoughtAndTheSavedOneComesBack()
		{
			var game = Lobby(("Para", 100));
			game.Tap("garageButton");
			game.Tap("colorButton");
			game.Tap("renk3");
			// Tapping a colour only previews it on the car, here red for renk3.
			Assert.Equal(Color.red, GameObject.Find("araba1").renderer.material.color);
			Assert.True(Shown("buyColor"));
			game.Tap("colorBuyButton");
			// Colour 3 costs 70 (100 − 70 = 30). With 30 left, buying renk9 changes nothing.
			Assert.Equal(30, Int("Para"));
			Assert.Equal(1, Int("Renk 3 alindimi"));
			Assert.Equal("renk3", PlayerPrefs.GetString("Son renk araba 1"));
			Assert.True(Shown("useColor"));
			game.Tap("renk9");
			game.Tap("colorBuyButton");
			Assert.Equal(30, Int("Para"));
			game.Tap("backButtonColor");
			// Leaving the colour screen restores the saved colour, red, not the previewed renk9.
			Assert.Equal(Color.red, GameObject.Find("araba1").renderer.material.color);
		}

		[Fact]
		public void WheelIsPreviewedBoughtUsedAndTheSavedOneComesBack()
		{
			var game = Lobby(("Para", 400));
			game.Tap("garageButton");
			game.Tap("wheelButton");
			// The wheel screen is given half a second before its first tap.
			game.Wait(0.5f);
			game.Tap("wheel2");
			Assert.True(Shown("buy375"));
			Assert.True(Shown("wheel2Obje"));
			game.Tap("wheelBuyButton");
			// Wheel 2 costs 375 (400 − 375 = 25), and once bought its use button shows.
			Assert.Equal(25, Int("Para"));
			Assert.Equal(1, Int("Teker 2 alindimi"));
			Assert.True(Shown("useWheel"));
			game.Tap("wheel3");
			Assert.True(Shown("wheel3Obje"));
			game.Tap("backButtonWheel");
			Assert.True(Shown("wheel2Obje"));
			Assert.False(Shown("wheel3Obje"));
			// Back removes the previewed wheel3 and shows the saved wheel2.
			Assert.Equal("teker2", PlayerPrefs.GetString("Son teker araba 1"));
		}
	
		[Fact]
		public void LevelPickerSlidesWithALockAndWraps()
		{
			var game = Lobby();
			game.Tap("single player");
			Assert.True(Shown("SinglePlayerButtonlar"));
			game.Tap("SpOkYukari");
			// The second up tap, with no wait, falls inside the slide lock and is ignored, so only
			// page 2 shows.
			game.Tap("SpOkYukari");
			game.Wait(0.5f);
			Assert.True(Shown("SinglePlayer2"));
			Assert.False(Shown("SinglePlayer1"));
			Assert.False(Shown("SinglePlayer3"));
			game.Tap("SpOkAsagi");
			game.Wait(0.5f);
			game.Tap("SpOkAsagi");
			game.Wait(0.5f);
			// Two down taps with waits go 2 → 1 → 10, wrapping past the first page.
			Assert.True(Shown("SinglePlayer10"));
			Assert.False(Shown("SinglePlayer1"));
		}

		[Fact]
		public void SlidingBackFromPage3PlaysItsOwnClipFromItsEnd()
		{
			var game = Lobby();
			game.Tap("single player");
			game.Tap("SpOkYukari");
			game.Wait(0.5f);
			game.Tap("SpOkYukari");
			game.Wait(0.5f);
			GameObject page3 = GameObject.Find("SinglePlayer3");
			// Page 1's clip is made 2 s long and page 3's 0.5 s long, so a time of 0.5 shows that
			// page 3's own clip was used.
			GameObject.Find("menu").GetComponent<menuKodlar>().SinglePlayer1.animation["bolumlerButton2"].length = 2;
			page3.animation["bolumlerButton2"].length = 0.5f;
			game.Tap("SpOkAsagi");
			Assert.Equal(0.5f, page3.animation["bolumlerButton2"].time);
			// Sliding back plays the clip in reverse from its end: time equals its length, speed
			// −1.
			Assert.Equal(-1, page3.animation["bolumlerButton2"].speed);
		}

		[Fact]
		public void WonLevelsOpenTheNextOnesWithTheirTimes()
		{
			var game = Lobby(("level 1", 1), ("level 2 dk", 1), ("level 2 sn", 7));
			game.Tap("single player");
			Assert.True(Shown("TikLevel1"));
			// The saved 1 min 7 s for level 2 is shown as "01:07 sec".
			Assert.Equal("01:07 sec", Text("SureLevel2"));
			Assert.True(GameObject.Find("3 SP icon").collider.enabled);
			// The picker opens on page 1, so page 2 does not exist yet.
			Assert.False(GameObject.Find("SinglePlayer2") != null);
			game.Tap("3 SP icon");
			Assert.Equal("level 3", levelManager.level);
			Assert.Equal("level 3 dk", levelManager.levelDakika);
			Assert.Equal("loading", Application.loadedLevelName);
			// Tapping an open level icon stores that level's keys in levelManager and goes through
			// loading toward "scene".
			Assert.Equal("scene", loading.sahneIsmi);
		}

		[Fact]
		public void LockedLevelIconCannotBeTapped()
		{
			var game = Lobby();
			game.Tap("single player");
			game.Tap("2 SP icon");
			// In a fresh save level 2 is locked, so tapping its icon keeps the game in the lobby.
			Assert.Equal("lobby", Application.loadedLevelName);
		}

		[Fact]
		public void TwitterGiftPaysOnceThenOnlyOpensThePage()
		{
			var game = Lobby(("Para", 100));
			game.Tap("freeCash");
			game.Tap("twitterFollow");
			// The first follow pays 1000: 100 + 1000 = 1100.
			Assert.Equal(1100, Int("Para"));
			Assert.True(Shown("giftButton2"));
			// The text returned by the two taps must include the page being opened, while the
			// money stays at 1100, so the second follow pays nothing.
			Assert.Contains("opened https://twitter.com/ExampleGameStudio", game.Tap("OK") + game.Tap("twitterFollow"));
			Assert.Equal(1100, Int("Para"));
		}

		[Fact]
		public void VideoGiftPaysThenWaitsOutItsCooldown()
		{
			var game = Lobby(("Para", 100));
			game.Tap("freeCash");
			game.Tap("videoWatch");
			// A video pays 250: 100 + 250 = 350.
			Assert.Equal(350, Int("Para"));
			Assert.True(Shown("giftButton2"));
			game.Wait(10);
			// The cooldown is 150 s: 10 s in, it shows 150 − 10 = 140, and a tap then pays
			// nothing.
			Assert.Equal("wait 140 sec", Text("kutuYazi"));
			game.Tap("videoWatch");
			Assert.Equal(350, Int("Para"));
			game.Wait(141);
			Assert.Equal("", Text("kutuYazi"));
			Assert.True(Shown("giftButton3"));
			game.Tap("videoWatch");
			// At 151 s the text is empty and a second video pays again: 350 + 250 = 600.
			Assert.Equal(600, Int("Para"));
		}

		[Fact]
		public void MultiplayerNeedsNetwork()
		{
			var game = Lobby();
			game.Tap("multiplayer");
			game.Wait(0.8f);
			Assert.True(Shown("MultiplayerButtonlar"));
			game.Offline();
			game.Tap("backButtonSP");
			game.Tap("multiplayer");
			game.Wait(1);
			Assert.False(Shown("MultiplayerButtonlar"));
			// Offline, the multiplayer buttons never appear and "sorry..." is shown instead.
			Assert.Equal("sorry...", Text("pencereYazi1"));
		}
	}
}
