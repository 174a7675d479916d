// The host's part: each scene built as the game's scene file would hold it, short: its objects,
// their scripts and the references between them. Public fields left empty get plain objects named
// after the field (Build.Fill).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Example
{
	public static class Scenes
	{
		/// <summary>The object whose scripts get the scene's UI button messages, by button name; "" for any other name.</summary>
		static readonly Dictionary<string, GameObject> receivers = new Dictionary<string, GameObject>();

		public static void Register()
		{
			Engine.Register("lobby", () => { Begin(); Lobby(); });
			Engine.Register("loading", () => { Begin(); Build.Obj("loading").AddComponent<loading>(); });
			Engine.Register("info", () => { Begin(); Info(); });
		}

		static void Begin()
		{
			Build.named.Clear();
			receivers.Clear();
		}

		public static GameObject Receiver(string button)
		{
			GameObject g;
			if (receivers.TryGetValue(button, out g) || receivers.TryGetValue("", out g)) return g;
			return null;
		}

		/// <summary>A line on the race, printed after each command there; null elsewhere.</summary>
		public static string Status()
		{
			return null;
		}

		static void Lobby()
		{
			GameObject menu = Build.Obj("menu");
			receivers[""] = menu;
			menu.AddComponent<AudioSource>();
			menuKodlar m = menu.AddComponent<menuKodlar>();

			GameObject camera = Build.Obj("Main Camera", null, 0, 2, -5, true, "MainCamera");
			camera.AddComponent<Camera>();
			camera.AddComponent<Animation>();
			camera.AddComponent<AudioSource>();
			CarCamAround orbit = camera.AddComponent<CarCamAround>();
			orbit.target = Build.Obj("garage floor", null, 0, 0, 50).transform;
			cameraClick click = camera.AddComponent<cameraClick>();
			camera.AddComponent<facebookButton2>();
			m.Kamera = camera.GetComponent<Camera>();

			// The ten garage cars, each tagged "arabaN" with its own script, wheels and bar texts.
			GameObject[] cars = new GameObject[10];
			Type[] scripts = { typeof(araba1), typeof(araba2), typeof(araba3), typeof(araba4), typeof(araba5),
				typeof(araba6), typeof(araba7), typeof(araba8), typeof(araba9), typeof(araba10) };
			for (int i = 0; i < 10; i++)
			{
				GameObject car = cars[i] = Build.Obj("araba" + (i + 1), null, 0, 0, 50, false, "araba" + (i + 1));
				car.AddComponent<Renderer>();
				Component script = (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(scripts[i]).Invoke(car, null);
				script.GetType().GetField("buttonlar").SetValue(script, menu);
				Build.Fill(script, car);
				for (int w = 2; w <= 5; w++) Build.named["wheel" + w + "Obje"].active = false;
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

			GameObject slots = Build.Obj("slotsButtonlar", null, 0, 0, 0, false);
			Build.Obj("slotsBack", slots);
			Build.Tappable("slotsKol", "slotsKol", slots, 600, 100);
			Build.Tappable("Durdur", "Durdur", slots, 700, 100);
			click.slotsMachine = Build.Obj("slotsMachine", null, 0, 0, 60);

			GameObject freeCashBack = Build.Obj("freeCashBack", null, 0, 0, 0, false);
			click.faceKutu = Build.Tappable("faceKutu", "facebookLike", freeCashBack, 100, 200);
			click.twitKutu = Build.Tappable("twitKutu", "twitterFollow", freeCashBack, 200, 200);
			click.videoKutu = Build.Tappable("videoKutu", "videoWatch", freeCashBack, 300, 200);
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
					int n = page * 3 - 2 + k;
					GameObject icon = Build.Tappable(n + " SP icon", "Untagged", p, 200 + 200 * k, 300);
					icon.AddComponent<Renderer>().material.color = new Color(0.3f, 0.3f, 0.3f);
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
			List<string> prices = new List<string>();
			foreach (string stat in new[] { "Speed", "Acceleration", "Handling", "Nitro" })
				for (int price = 400; price <= 2000; price += 100) prices.Add(stat + "Buy" + price);
			Build.Under("upgradeButtonlar", prices.ToArray());
			Build.Active(false, prices.ToArray());
			string[] wheelButtons = { "buy250", "buy375", "buy550", "buy750", "buy1000", "useWheel" };
			Build.Under("wheelButtonlar", wheelButtons);
			Build.Active(false, wheelButtons);
			Build.Under("color", "buyColor", "useColor");
			string[] buy = { "araba2Buy", "araba3Buy", "araba4Buy", "araba5Buy", "araba6Buy", "araba7Buy", "araba8Buy", "araba9Buy", "araba10Buy" };
			Build.Under("garage", buy);
			Build.Active(false, buy);

			Build.Obj("para").AddComponent<paraKayit>().paraYazi = Build.Text("paraYazi");
			Build.Obj("jeton").AddComponent<jetonKayit>().jetonYazi = Build.Text("jetonYazi");
			Build.Obj("videoReklamZaman").AddComponent<videoReklamZaman>();
		}

		static void Info()
		{
			GameObject g = Build.Obj("info");
			receivers[""] = g;
			info script = g.AddComponent<info>();
			script.ekranlar = new GameObject[8];
			for (int i = 0; i < 8; i++) script.ekranlar[i] = Build.Obj("ekran" + (i + 1), null, 0, 0, 0, i == 0);
		}
	}
}
