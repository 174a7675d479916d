/*
 * Runs level 1's race, or the duel, from the lobby and checks: the countdown; the car's motion
 * under upgrades, buttons and tilt; the grass reset; the pay and records at the finish; pause and
 * reload; traffic; scenery near the car; and the duel's scene and prize. Time passes only through
 * game.Wait and game.Hold, so every position and money check is tied to the waits given.
 */
using UnityEngine;
using Xunit;
using static Tests.Play;

namespace Tests
{
	public class RaceTests
	{
		[Fact]
		public void CountdownReleasesTheCarAtGoThenTheClockRuns()
		{
			var game = Race();
			Assert.Equal("wait", Text("raceTimeText"));
			game.Wait(0.6f);
			Assert.Equal("3", Text("raceTimeText"));
			// At "3" the car is still kinematic, held on the start line.
			Assert.True(Car().rigidbody.isKinematic);
			game.Wait(2.6f);
			Assert.Equal("Go", Text("raceTimeText"));
			// 3.2 s after the scene opens the countdown reaches "Go", the car is released and the
			// race clock runs.
			Assert.False(Car().rigidbody.isKinematic);
			Assert.True(timer.race);
			game.Wait(1.5f);
			Assert.Equal("", Text("raceTimeText"));
			Assert.StartsWith("time: 0:1:", Text("timeDisplay"));
			// 1.5 s after "Go" the countdown text is cleared and the car has passed z 5.
			Assert.True(Car().transform.position.z > 5);
		}

		[Fact]
		public void OnlyTheActiveCarsModelRacesWithItsStats()
		{
			Race(("Aktif araba", "araba 3"), ("Araba 3 alindimi", 1));
			Assert.True(Shown("oyunAraba3"));
			Assert.False(Shown("oyunAraba1"));
			// The car object is named after the saved player name, and only car 3's model exists.
			Assert.Equal(PlayerPrefs.GetString("player name"), Car().name);
		}

		[Fact]
		public void HigherSpeedLevelGivesAFasterCar()
		{
			var game = Race();
			game.Wait(8);
			float slow = Car().transform.position.z;
			game = Race(("Araba 1 S Upgrade level", 13), ("Araba 1 A Upgrade level", 4), ("Araba 1 H Upgrade level", 7), ("Araba 1 N Upgrade level", 3));
			game.Wait(8);
			// Speed level 13 must leave the car more than 5 units ahead of the default after the
			// same 8 s.
			Assert.True(Car().transform.position.z > slow + 5);
		}

		[Fact]
		public void SteeringAndBrakeButtonsMoveAndStopTheCar()
		{
			var game = Race();
			game.Wait(5);
			game.Hold("solButton", 0.5f);
			// The car starts in the lane at x −4.5. Half a second on the left button moves it 4
			// units to −8.5, and half a second on the right brings it back. Precision is one
			// decimal.
			Assert.Equal(-8.5f, Car().transform.position.x, 1);
			game.Hold("sagButton", 0.5f);
			Assert.Equal(-4.5f, Car().transform.position.x, 1);
			game.Hold("fren", 1);
			// One second of braking must bring the speed to 0 and leave a skid mark.
			Assert.Equal(0, Car().GetComponent<arabaKontrol>().anlikHiz, 0);
			Assert.True(Shown("frenIzi(Clone)"));
			game.Wait(4);
			Assert.Equal("0", Text("frenButton"));
			Assert.True(Car().GetComponent<arabaKontrol>().anlikHiz > 9);
			// Four seconds later the brake counter shows "0", the car is above speed 9 again, and
			// the marks are gone.
			Assert.False(Shown("frenIzi(Clone)"));
		}

		[Fact]
		public void TiltSteersOnlyInSensorControl()
		{
			var game = Race(("control kayit", "Sensor"));
			game.Wait(5);
			game.Tilt(0.5f);
			game.Wait(1);
			// In sensor control a tilt of 0.5 for one second puts the car at x between 0 and 1.
			// The right button still steers, taking it past 2.5.
			Assert.InRange(Car().transform.position.x, 0, 1);
			game.Hold("sagButton", 0.5f);
			Assert.True(Car().transform.position.x > 2.5f);
		}

		[Fact]
		public void GrassWarnsThenPutsTheCarBackAfterThreeSeconds()
		{
			var game = Race();
			game.Wait(5);
			game.Hold("solButton", 1.5f);
			Assert.True(Shown("uyari"));
			// 1.5 s on the left button runs the car onto the grass, which shows the warning and
			// spawnButton1.
			Assert.True(Shown("spawnButton1"));
			game.Wait(1.5f);
			Assert.True(Car().transform.position.x < -12);
			game.Wait(1.2f);
			// About 2.7 s after the warning the car is put back at the start lane, x −4.5, and the
			// warning is gone.
			Assert.Equal(-4.5f, Car().transform.position.x, 1);
			Assert.False(Shown("uyari"));
		}

		[Fact]
		public void FirstWinPaysSixTimesTheDistanceAndOpensTheNextLevels()
		{
			var game = Race(("Para", 100), ("Jeton", 1));
			game.Wait(25);
			Assert.Equal("Ben", finishLine.Kazanan);
			Assert.InRange(alinanYol.yarisPara, 190, 200);
			// The first win pays 6 times the distance money on top of what was saved. For example,
			// 195 gives 100 + 1170.
			Assert.Equal(100 + 6 * alinanYol.yarisPara, Int("Para"));
			Assert.Equal(6 * alinanYol.yarisPara + " $", Text("paraYazi"));
			// A first win adds 2 tokens (1 → 3) and saves the win, the level time and the win and
			// race counts.
			Assert.Equal(3, Int("Jeton"));
			Assert.Equal(1, Int("level 1"));
			Assert.Equal(timer.saniye, Int("level 1 sn"));
			Assert.Equal(1, Int("win"));
			Assert.Equal(1, Int("race"));
			Assert.Equal("best time", Text("bestTimeYazi"));
			Assert.True(GameObject.Find("FinalKamera").camera.enabled);
			game.Tap("garage");
			game.Wait(1.6f);
			Assert.Equal("lobby", Application.loadedLevelName);
			game.Tap("single player");
			Assert.True(GameObject.Find("2 SP icon").collider.enabled);
			// Back in the lobby, level 2 is open and level 1 shows its new time.
			Assert.Equal("00:" + timer.saniye + " sec", Text("SureLevel1"));
		}

		[Fact]
		public void RepeatWinPaysThreeTimesAndKeepsTheBetterTime()
		{
			var game = Race(("Para", 0), ("Jeton", 0), ("level 1", 1), ("level 1 dk", 0), ("level 1 sn", 15));
			game.Wait(25);
			// A repeat win pays 3 times the distance money and 1 token.
			Assert.Equal(3 * alinanYol.yarisPara, Int("Para"));
			Assert.Equal(3 * alinanYol.yarisPara + " $", Text("paraYazi"));
			Assert.Equal(1, Int("Jeton"));
			// The saved 15 s beats this run's time, so it is kept.
			Assert.Equal(15, Int("level 1 sn"));
			game.Tap("retry");
			game.Wait(1.6f);
			// Retry reloads the same race.
			Assert.Equal("scene", Application.loadedLevelName);
		}

		[Fact]
		public void LosingToTheRivalPaysTheDistanceOnly()
		{
			var game = Race(("Para", 0), ("Jeton", 0));
			game.Wait(5);
			// Three seconds of braking lets the rival finish first.
			game.Hold("fren", 3);
			game.Wait(25);
			Assert.Equal("Rakip", finishLine.Kazanan);
			Assert.Equal(alinanYol.yarisPara, Int("Para"));
			// A loss pays the distance money once, adds no tokens and counts a loss.
			Assert.Equal(0, Int("Jeton"));
			Assert.Equal(1, Int("lose"));
			Assert.Equal("You lose", Text("sonucYazi"));
		}

		[Fact]
		public void PauseStopsTimeUntilASecondAfterResume()
		{
			var game = Race();
			game.Wait(5);
			game.Tap("Pause");
			Assert.True(Shown("PauseButtonlar"));
			float z = Car().transform.position.z;
			game.Wait(2);
			// While paused the car does not move.
			Assert.Equal(z, Car().transform.position.z);
			game.Tap("Resume");
			game.Wait(0.9f);
			// After Resume the car stays still for 0.9 s, then has gone more than 2 units by 1.4
			// s, with its height kept at 0.5.
			Assert.Equal(z, Car().transform.position.z);
			game.Wait(0.5f);
			Assert.True(Car().transform.position.z > z + 2);
			Assert.Equal(0.5f, Car().transform.position.y, 2);
			game.Tap("Pause");
			game.Tap("Garage");
			game.Wait(1.6f);
			Assert.Equal("lobby", Application.loadedLevelName);
		}

		[Fact]
		public void RaceAgainReloadsTheRaceWithTheChosenControl()
		{
			var game = Race();
			game.Tap("Pause");
			game.Tap("SensorControl");
			game.Tap("RaceAgain");
			// RaceAgain must restore time scale 1 before the reload, even though it is tapped
			// while paused.
			Assert.Equal(1, Time.timeScale);
			game.Wait(1.6f);
			Assert.Equal("scene", Application.loadedLevelName);
			// The reloaded race uses the sensor control chosen in the pause menu.
			Assert.True(Car().GetComponent<arabaSensorKontrol>().enabled);
		}

		[Fact]
		public void TrafficTurnsAtTheEndAndIsPushedWhenHit()
		{
			var game = Race();
			game.Wait(8);
			GameObject ahead = GameObject.Find("trafik1"), far = GameObject.Find("trafik2");
			// trafik1 is placed 3.5 units ahead of the car to be hit, and trafik2 near the far end
			// at x −6.
			ahead.transform.position = Car().transform.position + new Vector3(0, 0, 3.5f);
			Vector3 hit = ahead.transform.position;
			far.transform.position = new Vector3(-6, 0.5f, 425);
			game.Wait(0.1f);
			// Within 0.1 s the hit car stops following its waypoints, is made non-kinematic and a
			// flame is spawned.
			Assert.False(ahead.GetComponent<wayPointFollow>().takipEt);
			// Pushed a little away from the car, not thrown by where on the road the hit is.
			Assert.InRange(ahead.transform.position.z - hit.z, 0, 1);
			Assert.False(ahead.rigidbody.isKinematic);
			Assert.True(Shown("Alev(Clone)"));
			Assert.Equal("gelis", far.GetComponent<wayPointFollow>().yon);
			// The far car turns to "gelis" and crosses to positive x.
			Assert.True(far.transform.position.x > 0);
			game.Wait(2.1f);
			// 2.1 s later the hit car follows its waypoints again.
			Assert.True(ahead.GetComponent<wayPointFollow>().takipEt);
		}

		[Fact]
		public void SceneryIsShownOnlyNearTheCar()
		{
			var game = Race(("player name", "Ayse"));
			game.Wait(1);
			Assert.True(Shown("yol2"));
			Assert.False(Shown("yol4"));
			Assert.True(GameObject.Find("bina1").renderer.enabled);
			// One second in, only road pieces and buildings near the start exist or render: yol2
			// and bina1 do, yol4 and bina2 don't.
			Assert.False(GameObject.Find("bina2").renderer.enabled);
			Assert.True(Shown("viraj"));
			// The time display must hang under the race camera.
			Assert.Equal("YarisKamera", GameObject.Find("timeDisplay").transform.parent.gameObject.name);
			game.Wait(10);
			Assert.True(Shown("yol4"));
			// Ten seconds on, yol4 has appeared and yol1 is gone.
			Assert.False(Shown("yol1"));
			// The fps text must have been filled in.
			Assert.NotEqual("", GameObject.Find("fps").GetComponent<GUIText>().text);
		}

		[Fact]
		public void DuelOpensSceneCCountsDownFromTheServerAndPaysTheDuelPrize()
		{
			var game = Lobby(("Para", 0), ("Jeton", 0));
			game.Tap("multiplayer");
			game.Wait(1);
			game.Tap("duello");
			// Tapping duello picks a level before loading.
			Assert.StartsWith("level ", levelManager.level);
			game.Wait(1.6f);
			Assert.Equal("sceneC", Application.loadedLevelName);
			Assert.Equal("wait", Text("raceTimeText"));
			game.Wait(1.8f);
			// The duel opens sceneC, where "3" comes 1.8 s after "wait", later than the 0.6 s in
			// level 1.
			Assert.Equal("3", Text("raceTimeText"));
			game.Wait(25);
			Assert.Equal("Duello", Text("levelYazi"));
			Assert.Equal(6 * alinanYol.yarisPara, Int("Para"));
			Assert.Equal(6 * alinanYol.yarisPara + " $", Text("paraYazi"));
			// The duel pays 6 times the distance money and 2 tokens.
			Assert.Equal(2, Int("Jeton"));
			game.Tap("retry");
			game.Wait(1.6f);
			// Retry after a duel returns to the lobby instead of reloading the race.
			Assert.Equal("lobby", Application.loadedLevelName);
		}
	}
}
