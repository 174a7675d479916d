// The host's part: each scene built as the game's scene file would hold it, short: its objects,
// their scripts and the references between them. Public fields left empty get plain objects named
// after the field (Build.Fill).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// Builds each registered scene's objects in code. It also holds the current scene's UI button
	/// table, used by Receiver, and composes the status line.
	/// </summary>
	public static class Scenes
	{
		/// <summary>The scene's UI buttons: the object whose scripts get the button's message, and the objects it stands on (on screen while one of them is).</summary>
		static readonly Dictionary<string, (GameObject target, string[] on)> buttons = new Dictionary<string, (GameObject, string[])>();

		/// <summary>
		/// Maps each name to the same target and visibility list. Registering a name again
		/// overwrites its entry.
		/// </summary>
		static void Buttons(GameObject target, string[] names, params string[] on)
		{
			foreach (string n in names) buttons[n] = (target, on);
		}

		/// <summary>
		/// The range includes both ends. For example, ("SpeedBuy", 4, 20, "00") gives SpeedBuy400
		/// through SpeedBuy2000, which is 17 names.
		/// </summary>
		static string[] Numbered(string prefix, int from, int to, string suffix = "")
		{
			List<string> names = new List<string>();
			for (int i = from; i <= to; i++) names.Add(prefix + i + suffix);
			return names.ToArray();
		}

		public static void Register()
		{
			// Every builder starts with Begin, so nothing from the previous scene is reachable by
			// name or as a button.
			Engine.Register("lobby", () => { Begin(); Lobby(); });
			Engine.Register("loading", () => { Begin(); Build.Obj("loading").AddComponent<loading>(); });
			Engine.Register("info", () => { Begin(); Info(); });
			Engine.Register("scene", () => { Begin(); Race(true); });
			Engine.Register("sceneC", () => { Begin(); Race(false); });
		}

		static void Begin()
		{
			// Clearing the name table makes Fill create fresh objects for this scene instead of
			// reusing the previous scene's objects.
			Build.named.Clear();
			buttons.Clear();
		}

		/// <summary>The script object of the UI button of that name, null when the scene has none; onScreen tells whether the player can see it.</summary>
		public static GameObject Receiver(string button, out bool onScreen)
		{
			(GameObject target, string[] on) b;
			onScreen = false;
			if (!buttons.TryGetValue(button, out b)) return null;
			// A button is on screen if any one of its listed objects is active in the hierarchy.
			// Every listed name must have been built in this scene, or the lookup throws.
			foreach (string n in b.on)
				if (Build.named[n].activeInHierarchy) onScreen = true;
			return b.target;
		}

		/// <summary>A line on the race or on the slots screen, printed after each command there; null elsewhere.</summary>
		public static string Status()
		{
			// The slots screen is checked first. When slotsButtonlar is found, the line shows the
			// three reel texts, for example "the reels show 1 2 3, turning".
			GameObject reels = GameObject.Find("slotsButtonlar");
			if (reels != null)
			{
				slotMakinesi slot = GameObject.Find("slotsMachine").GetComponent<slotMakinesi>();
				return "the reels show " + slot.makara1.text + " " + slot.makara2.text + " " + slot.makara3.text + (slot.donuyor ? ", turning" : "");
			}
			// No object tagged Player means there is no race, so the line is null.
			GameObject car = GameObject.FindWithTag("Player");
			if (car == null) return null;
			Vector3 p = car.transform.position;
			// Speed reads 0 while the car's body is kinematic, which is before the start;
			// otherwise it reads anlikHiz. Position is given as x and z, for example "x -4.5, 0.0
			// along the road".
			string line = string.Format("the car is at x {0:0.0}, {1:0.0} along the road, going {2:0.0}", p.x, p.z,
				car.rigidbody.isKinematic ? 0 : car.GetComponent<arabaKontrol>().anlikHiz);
			GameObject rival = GameObject.Find("Rival car");
			if (rival != null) line += string.Format("; the rival is {0:0.0} along", rival.transform.position.z);
			// Appends each active traffic car: "going" when yon is "gidis", otherwise "coming
			// back", with ", pushed" when takipEt is off.
			foreach (GameObject g in Engine.Objects)
			{
				wayPointFollow t = g.GetComponent<wayPointFollow>();
				if (t != null && g.activeInHierarchy)
					line += string.Format("; {0} at x {1:0.0}, {2:0.0} along, {3} at {4}{5}", g.name, g.transform.position.x, g.transform.position.z,
						t.yon == "gidis" ? "going" : "coming back", t.speed, t.takipEt ? "" : ", pushed");
			}
			return line;
		}

		/// <summary>
		/// The race along +z: the road ("zemin") between two grass strips ("cimen"), the finish at
		/// 200, the player's car on its lane with its ten race models, the rival ("scene" only) or
		/// the duel server's countdown ("sceneC"), traffic, and the race and result buttons.
		/// </summary>
		static void Race(bool rival)
		{
			// All three strips are 480 long and centred at z 200, so they span from -40 to 440.
			// The road is 24 wide at x 0 and the grass strips are 28 wide at ±26, so each grass
			// strip's inner edge meets the road edge at ±12 (26 - 14 = 12).
			Box("zemin", "zemin", 0, -0.5f, 200, 24, 1, 480);
			Box("cimen", "cimen", -26, -0.5f, 200, 28, 1, 480);
			Box("cimen", "cimen", 26, -0.5f, 200, 28, 1, 480);
			// A thin trigger across the road at z 200; finishLine is added on the same object.
			Box("finish", "Untagged", 0, 1, 200, 24, 4, 1).isTrigger = true;
			Build.named["finish"].AddComponent<finishLine>();

			// The player's car is put together inactive, so its scripts wake with their references set.
			GameObject car = Build.Obj("Player", null, -4.5f, 0.5f, 0, false, "Player");
			// The body starts kinematic, so arabaKontrol.FixedUpdate does nothing until the start.
			car.AddComponent<Rigidbody>().isKinematic = true;
			car.AddComponent<Collider>().size = new Vector3(2, 1, 4);
			// The race camera is a child 3 up and 8 behind, so it moves with the car.
			GameObject yarisKamera = Build.Obj("YarisKamera", car, 0, 3, -8, true, "MainCamera");
			yarisKamera.AddComponent<Camera>();
			arabaKontrol kontrol = car.AddComponent<arabaKontrol>();
			car.AddComponent<alinanYol>();
			Build.Fill(car.AddComponent<cimenUyari>());
			car.AddComponent<arabaSensorKontrol>().kamera = yarisKamera.GetComponent<Camera>();
			car.AddComponent<haciYatmaz>();
			car.AddComponent<kameraAanimasyon>().Alev = Engine.Prefab("Alev");
			// skidMarkDelete is put on the prefab, so each skid mark frenYap instantiates from it
			// carries the script.
			kontrol.frenIzi = Engine.Prefab("frenIzi");
			kontrol.frenIzi.AddComponent<skidMarkDelete>();
			// Index i holds model i+1, matching arabaKontrol.Awake, which shows only the model
			// whose number matches the saved "Aktif araba".
			Type[] models = { typeof(oyunAraba1), typeof(oyunAraba2), typeof(oyunAraba3), typeof(oyunAraba4), typeof(oyunAraba5),
				typeof(oyunAraba6), typeof(oyunAraba7), typeof(oyunAraba8), typeof(oyunAraba9), typeof(oyunAraba10) };
			kontrol.arabalar = new GameObject[10];
			for (int i = 0; i < 10; i++)
			{
				GameObject model = kontrol.arabalar[i] = Build.Obj("oyunAraba" + (i + 1), car);
				model.AddComponent<Renderer>();
				Component script = Build.Add(model, models[i]);
				// Each model script must have a public "araba" field, which is pointed at the
				// player car.
				script.GetType().GetField("araba").SetValue(script, car);
				// Filled with the model as parent, so each model gets its own objects rather than
				// sharing them by name.
				Build.Fill(script, model);
				// The name table holds the latest object per name, so these are this model's wheel
				// objects, just made by Fill. Each model script must therefore have fields
				// wheel2Obje to wheel5Obje.
				for (int w = 2; w <= 5; w++) Build.named["wheel" + w + "Obje"].active = false;
			}

			if (rival)
			{
				// The "scene" race adds a rival on the lane at x -8.5 with speed 9. "sceneC"
				// instead adds a "geriSayimC" text reading "wait" that carries DuelloSunucu.
				GameObject rakip = Build.Obj("Rakip Araba", null, -8.5f, 0.5f, 0);
				rakip.AddComponent<Rigidbody>();
				rakip.AddComponent<Collider>().size = new Vector3(2, 1, 4);
				rakip.AddComponent<rakipAraba>().hiz = 9;
			}
			else
			{
				Build.Text("geriSayimC", null, "wait").gameObject.AddComponent<DuelloSunucu>();
			}

			// The race buttons, and the result screen with its own camera.
			GameObject oyun = Build.Obj("OyunButtonlar");
			GameObject pause = Build.Obj("PauseButtonlar", null, 0, 0, 0, false);
			GameObject oyunici = Build.Obj("oyuniciButtonlar");
			// All race buttons send their messages to oyuniciButtonlar. Pause is on screen while
			// OyunButtonlar is, and the pause menu's buttons while PauseButtonlar is.
			Buttons(oyunici, new[] { "Pause" }, "OyunButtonlar");
			Buttons(oyunici, new[] { "Resume", "Garage", "RaceAgain", "TouchControl", "SensorControl", "SoundButton" }, "PauseButtonlar");
			foreach (string b in new[] { "sagButton", "solButton", "fren" })
			{
				// The steering and brake buttons are texts starting at "0"; arabaKontrol.Yon reads
				// "1", "-1" or anything else as right, left or none. The brake's object is
				// "frenButton" but its button name is "fren". Each of these buttons is on screen
				// while its own object is.
				TextMesh t = Build.Text(b == "fren" ? "frenButton" : b, oyun, "0");
				t.gameObject.AddComponent<frenButonKontrol>().oyuncu = car;
				Buttons(t.gameObject, new[] { b }, t.gameObject.name);
			}
			kontrol.sagButon = Build.named["sagButton"].GetComponent<TextMesh>();
			kontrol.solButon = Build.named["solButton"].GetComponent<TextMesh>();
			// These objects were made by an earlier Fill. Moving them under OyunButtonlar makes
			// them hide with it, and they start off.
			foreach (string w in new[] { "uyari", "spawnButton1", "spawnButton2" }) Build.Under("OyunButtonlar", w);
			Build.Active(false, "uyari", "spawnButton1", "spawnButton2");
			// The result screen starts off. Its camera sits at z 180, 20 up, and is disabled until
			// the result is shown.
			GameObject final = Build.Obj("FinalObjeler", null, 0, 0, 0, false);
			GameObject finalKamera = Build.Obj("FinalKamera", null, 0, 20, 180, true, "MainCamera");
			finalKamera.AddComponent<Camera>().enabled = false;
			finalKamera.AddComponent<cameraClick2>();
			Build.Tappable("retry", "Untagged", final, 300, 240);
			Build.Tappable("garage", "Untagged", final, 500, 240);
			oyuniciButtonlar ob = oyunici.AddComponent<oyuniciButtonlar>();
			ob.OyunButtonlar = oyun;
			ob.PauseButtonlar = pause;
			ob.FinalObjeler = final;
			ob.FinalKamera = finalKamera.GetComponent<Camera>();
			ob.YarisKamera = yarisKamera.GetComponent<Camera>();
			foreach (string t in new[] { "finalYazi", "levelYazi", "sureYazi", "paraYazi", "jetonYazi", "sonucYazi", "bestTimeYazi" })
				Build.Text(t, final);
			Build.Obj("damga", final, 0, 0, 0, false);
			// Runs last, so fields already set above are skipped and any remaining field whose
			// name is already in the table reuses that object.
			Build.Fill(ob);

			timer clock = Build.Obj("timer").AddComponent<timer>();
			clock.playerCar = car.rigidbody;
			clock.raceTimeText = Build.Text("raceTimeText").gameObject;
			clock.timeDisplay = Build.Text("timeDisplay").gameObject;
			Build.Obj("fps").AddComponent<GUIText>().gameObject.AddComponent<fpsCounter>();

			// The road pieces and far objects shown only near the car.
			yolAcKapat road = Build.Obj("yolAcKapat").AddComponent<yolAcKapat>();
			road.metre = 60;
			// Eleven road pieces every 40 units, from z 0 to z 400.
			road.yol = new GameObject[11];
			for (int i = 0; i < 11; i++) road.yol[i] = Build.Obj("yol" + (i + 1), null, 0, 0, i * 40);
			foreach (var (name, z) in new[] { ("bina1", 120f), ("bina2", 360f) })
			{
				GameObject far = Build.Obj(name, null, -30, 5, z);
				far.AddComponent<Renderer>();
				far.AddComponent<mesafe>();
			}

			// Traffic between two waypoints, each car painted at random.
			Transform[] points = { Build.Obj("nokta1", null, 0, 0.5f, -10).transform, Build.Obj("nokta2", null, 0, 0.5f, 430).transform };
			Texture[] paints = { new Texture("red paint"), new Texture("blue paint"), new Texture("white paint") };
			foreach (var (name, z) in new[] { ("trafik1", 8f), ("trafik2", 40f) })
			{
				// Traffic cars start on the player's lane at z 8 and 40, and stay inactive until
				// their scripts and references are set.
				GameObject t = Build.Obj(name, null, -4.5f, 0.5f, z, false);
				t.AddComponent<Rigidbody>().isKinematic = true;
				t.AddComponent<Collider>().size = new Vector3(2, 1, 4);
				wayPointFollow follow = t.AddComponent<wayPointFollow>();
				follow.waypoints = points;
				follow.yon = "gidis";
				randomTexture paint = t.AddComponent<randomTexture>();
				paint.textures = paints;
				// Equals the texture count, 3.
				paint.randomBitis = paints.Length;
				Build.Fill(paint, t);
				// mesh1 to mesh3 come from the Fill above and need renderers to be painted.
				foreach (GameObject mesh in new[] { paint.mesh1, paint.mesh2, paint.mesh3 }) mesh.AddComponent<Renderer>();
				t.active = true;
			}

			// Scenery at work.
			Build.Obj("teker", null, 0, 0, 0).AddComponent<tekerPos>().hedef = car;
			Build.Obj("pervane", null, 30, 10, 100).AddComponent<Rotate>().speed = new Vector3(0, 90, 0);
			GameObject viraj = Build.Obj("viraj", null, 0, 0, 300, false);
			Build.Obj("roleMacine").AddComponent<roleMacine>().viraj = viraj;
			// The car is turned on last, so its scripts wake after every race object they may look
			// up exists.
			car.active = true;
			// As a scene file holds it, the clock's place is set before hizalama wakes and reads it.
			clock.timeDisplay.active = false;
			clock.timeDisplay.AddComponent<hizalama>().Pozisyon = Mode.TopLeft;
			clock.timeDisplay.active = true;
		}

		static Collider Box(string name, string tag, float x, float y, float z, float sx, float sy, float sz)
		{
			// x, y and z give the box's centre; sx, sy and sz give its full size.
			Collider c = Build.Obj(name, null, x, y, z, true, tag).AddComponent<Collider>();
			c.size = new Vector3(sx, sy, sz);
			return c;
		}

		static void Lobby()
		{
			GameObject menu = Build.Obj("menu");
			menu.AddComponent<AudioSource>();
			menuKodlar m = menu.AddComponent<menuKodlar>();

			GameObject camera = Build.Obj("Main Camera", null, 0, 2, -5, true, "MainCamera");
			camera.AddComponent<Camera>();
			camera.AddComponent<Animation>();
			camera.AddComponent<AudioSource>();
			// The camera circles the garage floor at z 50, where every garage car stands.
			camera.AddComponent<CarCamAround>().target = Build.Obj("garage floor", null, 0, 0, 50).transform;
			cameraClick click = camera.AddComponent<cameraClick>();
			camera.AddComponent<facebookButton2>();
			camera.AddComponent<duello>();
			m.Kamera = camera.GetComponent<Camera>();

			// The ten garage cars, each tagged "arabaN" with its own script, wheels and bar texts.
			GameObject[] cars = new GameObject[10];
			Type[] scripts = { typeof(araba1), typeof(araba2), typeof(araba3), typeof(araba4), typeof(araba5),
				typeof(araba6), typeof(araba7), typeof(araba8), typeof(araba9), typeof(araba10) };
			for (int i = 0; i < 10; i++)
			{
				// All ten cars start inactive at z 50 and are tagged "araba1" to "araba10".
				GameObject car = cars[i] = Build.Obj("araba" + (i + 1), null, 0, 0, 50, false, "araba" + (i + 1));
				car.AddComponent<Renderer>();
				Component script = Build.Add(car, scripts[i]);
				// Each car script must have a public "buttonlar" field, which receives the menu
				// object. Its other empty fields get objects under that car.
				script.GetType().GetField("buttonlar").SetValue(script, menu);
				Build.Fill(script, car);
				for (int w = 2; w <= 5; w++) Build.named["wheel" + w + "Obje"].active = false;
				// Fills menuKodlar's araba1 to araba10 fields; araba starts as the first car.
				typeof(menuKodlar).GetField("araba" + (i + 1)).SetValue(m, car);
			}
			m.araba = cars[0];

			// Windows and panels, in the places the taps need.
			GameObject pencere = Build.Obj("pencere", null, 0, 0, 0, false);
			Build.Text("pencereYazi1", pencere);
			Build.Text("pencereYazi2", pencere);
			Build.Obj("pencereBack", pencere);
			Build.Tappable("ok", "OK", pencere, 400, 240);
			Build.Obj("ArabaKazandin", pencere, 0, 0, 0, false);
			GameObject jetonBitti = Build.Obj("jetonBitti", pencere, 0, 0, 0, false);
			Build.Tappable("oneMore", "oneMore", jetonBitti, 500, 240);

			Build.Tappable("single player", "single player", null, 100, 420);
			Build.Tappable("multiplayer", "multiplayer", null, 200, 420);
			GameObject multi = Build.Obj("MultiplayerButtonlar", null, 0, 0, 0, false);
			Build.Tappable("duello", "duello", multi, 300, 420);
			Build.Tappable("worldCup", "worldCup", multi, 400, 420);
			Build.Tappable("facebookShare", "facebookShare", null, 700, 420);
			Build.Tappable("faceLogin", "faceLogin", null, 750, 420);

			// The slots panel starts off. The machine's three reels are texts starting at "1", "2"
			// and "3".
			GameObject slots = Build.Obj("slotsButtonlar", null, 0, 0, 0, false);
			Build.Obj("slotsBack", slots);
			Build.Tappable("slotsKol", "slotsKol", slots, 600, 100);
			Build.Tappable("Durdur", "Durdur", slots, 700, 100);
			click.slotsMachine = Build.Obj("slotsMachine", null, 0, 0, 60);
			slotMakinesi slot = click.slotsMachine.AddComponent<slotMakinesi>();
			for (int i = 1; i <= 3; i++)
				typeof(slotMakinesi).GetField("makara" + i).SetValue(slot, Build.Text("makara" + i, click.slotsMachine, i.ToString()));

			GameObject freeCashBack = Build.Obj("freeCashBack", null, 0, 0, 0, false);
			click.faceKutu = Build.Tappable("faceKutu", "facebookLike", freeCashBack, 100, 200);
			click.twitKutu = Build.Tappable("twitKutu", "twitterFollow", freeCashBack, 200, 200);
			click.videoKutu = Build.Tappable("videoKutu", "videoWatch", freeCashBack, 300, 200);
			// Each box gets a renderer so cameraClick can swap its texture among the four given
			// below.
			foreach (GameObject box in new[] { click.faceKutu, click.twitKutu, click.videoKutu }) box.AddComponent<Renderer>();
			click.kutuYazi = Build.Text("kutuYazi", click.videoKutu);
			click.textures = new[] { new Texture("face liked"), new Texture("twitter followed"), new Texture("video ready"), new Texture("video waiting") };
			GameObject facebook = Build.Obj("facebook");
			facebook.AddComponent<facebookButton2>();
			click.facebook = facebook;

			// The level picker: ten pages of three level icons; only level 1 can be tapped at first.
			GameObject sp = Build.Obj("SinglePlayerButtonlar", null, 0, 0, 0, false);
			SinglePlayerKayit levels = Build.Obj("SinglePlayerKayit").AddComponent<SinglePlayerKayit>();
			for (int page = 1; page <= 10; page++)
			{
				GameObject p = Build.Obj("SinglePlayer" + page, sp, 0, 0, 0, page == 1);
				p.AddComponent<Animation>();
				for (int k = 0; k < 3; k++)
				{
					// Level number n = page * 3 - 2 + k. For example, page 4 with k = 2 gives
					// level 12.
					int n = page * 3 - 2 + k;
					GameObject icon = Build.Tappable(n + " SP icon", "Untagged", p, 200 + 200 * k, 300);
					// Level 1 is light grey (188/255) and tappable; every other level is dark grey
					// with its collider off.
					icon.AddComponent<Renderer>().material.color = n == 1 ? new Color(188 / 255f, 188 / 255f, 188 / 255f) : new Color(0.3f, 0.3f, 0.3f);
					icon.collider.enabled = n == 1;
					typeof(SinglePlayerKayit).GetField("iconLevel" + n).SetValue(levels, icon);
					typeof(SinglePlayerKayit).GetField("SureLevel" + n).SetValue(levels, Build.Text("SureLevel" + n, icon));
					typeof(SinglePlayerKayit).GetField("TikLevel" + n).SetValue(levels, Build.Obj("TikLevel" + n, icon, 0, 0, 0, false));
				}
			}

			// The menu's panels, with their buttons inside.
			Build.Fill(m);
			Build.Fill(click);
			Build.Active(false, "garage", "color", "buyColor", "useColor", "upgradeButtonlar", "upgradeYazilar", "wheelButtonlar",
				"freeCashBack", "giftButton", "giftButton1", "giftButton2", "giftButton3");
			// Prices run from 400 to 2000 in steps of 100: 17 per stat, 68 names in all. They go
			// under upgradeButtonlar and start off.
			List<string> prices = new List<string>();
			foreach (string stat in new[] { "Speed", "Acceleration", "Handling", "Nitro" })
				for (int price = 400; price <= 2000; price += 100) prices.Add(stat + "Buy" + price);
			Build.Under("upgradeButtonlar", prices.ToArray());
			Build.Active(false, prices.ToArray());
			string[] wheelButtons = { "buy250", "buy375", "buy550", "buy750", "buy1000", "useWheel" };
			Build.Under("wheelButtonlar", wheelButtons);
			Build.Active(false, wheelButtons);
			// buyColor and useColor were turned off above and now hide with color too.
			Build.Under("color", "buyColor", "useColor");
			string[] buy = { "araba2Buy", "araba3Buy", "araba4Buy", "araba5Buy", "araba6Buy", "araba7Buy", "araba8Buy", "araba9Buy", "araba10Buy" };
			Build.Under("garage", buy);
			Build.Active(false, buy);

			// The menu's UI buttons, each standing on its panel.
			Buttons(menu, new[] { "startButton", "info" }, "StartButton");
			Buttons(menu, new[] { "garageButton" }, "GarageButton");
			Buttons(menu, new[] { "profileButton" }, "ProfileButton");
			Buttons(menu, new[] { "slotsButton" }, "SlotsButton");
			Buttons(menu, new[] { "freeCash" }, "GiftButton");
			Buttons(menu, new[] { "exitButton" }, "ExitButton");
			Buttons(menu, new[] { "SoundButton2" }, "soundOnButton", "soundOffButton");
			Buttons(menu, new[] { "sagOkButton", "solOkButton", "upgradeButton", "colorButton", "wheelButton", "backButton" }, "garage");
			for (int i = 2; i <= 10; i++) Buttons(menu, new[] { "araba" + i + "BuyButton" }, "araba" + i + "Buy");
			foreach (string stat in new[] { "Speed", "Acceleration", "Handling", "Nitro" })
				Buttons(menu, new[] { stat + "Buy" }, Numbered(stat + "Buy", 4, 20, "00"));
			Buttons(menu, new[] { "backButtonUpgrade" }, "upgradeButtonlar");
			Buttons(menu, Numbered("renk", 1, 12), "color");
			Buttons(menu, new[] { "backButtonColor" }, "color");
			Buttons(menu, new[] { "colorBuyButton" }, "buyColor");
			Buttons(menu, new[] { "colorUseButton" }, "useColor");
			Buttons(menu, Numbered("wheel", 1, 5), "wheelButtonlar");
			Buttons(menu, new[] { "backButtonWheel" }, "wheelButtonlar");
			Buttons(menu, new[] { "wheelBuyButton" }, "buy250", "buy375", "buy550", "buy750", "buy1000");
			Buttons(menu, new[] { "wheelUseButton" }, "useWheel");
			Buttons(menu, new[] { "SpOkYukari", "SpOkAsagi" }, "SinglePlayerButtonlar");
			// On screen while either the single-player panel or the multiplayer panel is.
			Buttons(menu, new[] { "backButtonSP" }, "SinglePlayerButtonlar", "MultiplayerButtonlar");
			Buttons(menu, new[] { "backButtonSlots" }, "slotsButtonlar");

			Build.Obj("para").AddComponent<paraKayit>().paraYazi = Build.Text("paraYazi");
			// slot.jeton is set before Fill(slot), so Fill leaves it alone.
			slot.jeton = Build.Obj("jeton").AddComponent<jetonKayit>();
			slot.jeton.jetonYazi = Build.Text("jetonYazi");
			Build.Fill(slot);
			Build.Obj("videoReklamZaman").AddComponent<videoReklamZaman>();
		}

		static void Info()
		{
			GameObject g = Build.Obj("info");
			info script = g.AddComponent<info>();
			// All nine buttons are on screen while the "info" object is active.
			Buttons(g, new[] { "nextProfile", "nextGarage", "nextSlots", "nextFreeCash", "nextStart", "nextEkran", "faceLogin", "nameLogin", "okButton" }, "info");
			script.ekranlar = new GameObject[8];
			// Eight screens, with only the first starting on.
			for (int i = 0; i < 8; i++) script.ekranlar[i] = Build.Obj("ekran" + (i + 1), null, 0, 0, 0, i == 0);
		}
	}
}
