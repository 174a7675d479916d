/*
 * Keeps one car's upgrade levels, body colour and wheel choice in PlayerPrefs, and reflects them
 * in the scene. On Start it seeds default levels the first time, then UpgradeKontrol reapplies the
 * saved wheel and colour and sends the next upgrade price for each of the four stats to the button
 * hierarchy. The four *Kayit methods raise a stat by one and send its new price. renkKayit and
 * tekerKayit only store a choice. Update rebuilds the three rows of bar text from PlayerPrefs and
 * fixed strings every frame, so stored changes show up on the next frame.
 */
using UnityEngine;

[System.Serializable]
public class araba2 : MonoBehaviour {
	
	/// <summary>
	/// Five alternative wheel objects; the wheelN methods keep exactly one of them active.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;
	
	/// <summary>
	/// Bar texts whose fixed strings in Update match the starting level of each stat: 5, 3, 6 and 3
	/// characters for S, A, H and N.
	/// </summary>
	public TextMesh aKirmizi;
	public TextMesh hKirmizi;
	public TextMesh nKirmizi;
	public TextMesh sKirmizi;
	
	/// <summary>
	/// Bar texts whose fixed strings in Update match each stat's maximum: 10, 8, 11 and 8
	/// characters.
	/// </summary>
	public TextMesh aSiyah;
	public TextMesh hSiyah;
	public TextMesh nSiyah;
	public TextMesh sSiyah;
	
	/// <summary>
	/// Bar texts copied from the stored "Sari" strings; each Kayit call adds one character, so
	/// their length follows the current level.
	/// </summary>
	public TextMesh aSari;
	public TextMesh hSari;
	public TextMesh nSari;
	public TextMesh sSari;
	
	/// <summary>
	/// Root that receives the *BuyButton messages; BroadcastMessage reaches components on this
	/// object and on its children.
	/// </summary>
	public GameObject buttonlar;
	
	/// <summary>
	/// Starting levels written to PlayerPrefs on first run. The "Sari" strings seeded in Start use
	/// the same counts, so bar length and level begin in step.
	/// </summary>
	int SpeedBaslangic = 5;
	int AccelerationBaslangic = 3;
	int HandlingBaslangic = 6;
	int NitroBaslangic = 3;
	
	/// <summary>
	/// A stat whose stored level equals its maximum stops upgrading, and its price message becomes
	/// 0.
	/// </summary>
	int SpeedMax = 10;
	int AccelerationMax = 8;
	int HandlingMax = 11;
	int NitroMax = 8;

	/// <summary>
	/// Start runs the one-time seeding before UpgradeKontrol, so the price lookups never see an
	/// unseeded level.
	/// </summary>
	public void Start() {
		
		// GetInt returns 0 for a key that was never saved, so 0 here means first run. Only the
		// speed key is checked, yet all four levels and all four bar strings are written together.
		if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==0){
			PlayerPrefs.SetInt("Araba 2 S Upgrade level", SpeedBaslangic);
			PlayerPrefs.SetInt("Araba 2 A Upgrade level", AccelerationBaslangic);
			PlayerPrefs.SetInt("Araba 2 H Upgrade level", HandlingBaslangic);
			PlayerPrefs.SetInt("Araba 2 N Upgrade level", NitroBaslangic);
			
			// Each string has as many characters as the matching starting level, so its length
			// stays equal to the level.
			PlayerPrefs.SetString("Araba 2 S Sari", "ııııı");
			PlayerPrefs.SetString("Araba 2 A Sari", "ııı");
			PlayerPrefs.SetString("Araba 2 H Sari", "ıııııı");
			PlayerPrefs.SetString("Araba 2 N Sari", "ııı");
		}
		
		// Runs on every start, not only the first, so the saved wheel, colour and prices are
		// reapplied each time the scene loads.
		UpgradeKontrol();
	}

	/// <summary>
	/// The wheel and colour go first, then one price message for each stat. Each Son* call reads
	/// PlayerPrefs afresh, so this can be called again at any time to resync the scene.
	/// </summary>
	public void UpgradeKontrol () {
		SonWheel();
		SonRenk();
		
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
	}
	
	/// <summary>
	/// Everything here is reassigned every frame. The yellow texts follow PlayerPrefs; the black
	/// and red texts are constant.
	/// </summary>
	public void Update(){
	
		// These reads pick up characters appended by the Kayit methods, so no separate refresh
		// call is needed after an upgrade.
		aSari.text = PlayerPrefs.GetString("Araba 2 A Sari");
		hSari.text = PlayerPrefs.GetString("Araba 2 H Sari");
		nSari.text = PlayerPrefs.GetString("Araba 2 N Sari");
		sSari.text = PlayerPrefs.GetString("Araba 2 S Sari");

		// The length of each black string equals the stat's Max field (10, 8, 11, 8). If a Max
		// value changes, this string must change with it.
		sSiyah.text = "ıııııııııı";
		aSiyah.text = "ıııııııı";
		hSiyah.text = "ııııııııııı";
		nSiyah.text = "ıııııııı";
		
		// The length of each red string equals the stat's starting level (5, 3, 6, 3), matching
		// the seed in Start.
		sKirmizi.text = "ııııı";
		aKirmizi.text = "ııı";
		hKirmizi.text = "ıııııı";
		nKirmizi.text = "ııı";
		
	}
	
	#region Upgradeler
		/// <summary>
		/// Raises speed by one level. The bar string gets one more character, the level is
		/// incremented, and SonSpeed sends the price for the new level. Nothing here reads or
		/// deducts any currency.
		/// </summary>
		public void SpeedKayit () {
			// Uses inequality, not less-than, so the level only stops when it is exactly SpeedMax.
			if(PlayerPrefs.GetInt("Araba 2 S Upgrade level") != SpeedMax){
				// The string is appended before the level changes; both writes must happen for the
				// bar and the level to stay equal.
				PlayerPrefs.SetString("Araba 2 S Sari", PlayerPrefs.GetString("Araba 2 S Sari") + "ı");
				PlayerPrefs.SetInt("Araba 2 S Upgrade level", PlayerPrefs.GetInt("Araba 2 S Upgrade level")+1);
				// Called after the increment, so the price sent is for the level just reached.
				// Example: from 5 the level becomes 6 and 700 is sent.
				SonSpeed();
			}
		}
		
		/// <summary>
		/// Maps the stored speed level to the price of its next upgrade and broadcasts it as
		/// "SpeedBuyButton". For levels 3 to 19 the price is (level + 1) × 100: level 5 sends 600,
		/// level 9 sends 1000. At SpeedMax, or at 20, the price sent is 0. Any level outside 3 to
		/// 20 that is not the max sends nothing.
		/// </summary>
		public void SonSpeed () {
			if(PlayerPrefs.GetInt("Araba 2 S Upgrade level") != SpeedMax){
				// Each branch calls GetInt again rather than caching the level. Any new step must
				// be added as its own branch.
				if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==3){buttonlar.BroadcastMessage("SpeedBuyButton", 400);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==4){buttonlar.BroadcastMessage("SpeedBuyButton", 500);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==5){buttonlar.BroadcastMessage("SpeedBuyButton", 600);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==6){buttonlar.BroadcastMessage("SpeedBuyButton", 700);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==7){buttonlar.BroadcastMessage("SpeedBuyButton", 800);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==8){buttonlar.BroadcastMessage("SpeedBuyButton", 900);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==9){buttonlar.BroadcastMessage("SpeedBuyButton", 1000);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==10){buttonlar.BroadcastMessage("SpeedBuyButton", 1100);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==11){buttonlar.BroadcastMessage("SpeedBuyButton", 1200);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==12){buttonlar.BroadcastMessage("SpeedBuyButton", 1300);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==13){buttonlar.BroadcastMessage("SpeedBuyButton", 1400);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==14){buttonlar.BroadcastMessage("SpeedBuyButton", 1500);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==15){buttonlar.BroadcastMessage("SpeedBuyButton", 1600);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==16){buttonlar.BroadcastMessage("SpeedBuyButton", 1700);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==17){buttonlar.BroadcastMessage("SpeedBuyButton", 1800);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==18){buttonlar.BroadcastMessage("SpeedBuyButton", 1900);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==19){buttonlar.BroadcastMessage("SpeedBuyButton", 2000);}
				else if(PlayerPrefs.GetInt("Araba 2 S Upgrade level")==20){buttonlar.BroadcastMessage("SpeedBuyButton", 0);}
			}
			else{
				// A price of 0 is what reaches the buttons once the stat is at its maximum.
				buttonlar.BroadcastMessage("SpeedBuyButton", 0);
			}
		}
		
		/// <summary>
		/// Same steps as SpeedKayit, for acceleration: the bar grows, the level goes up by one,
		/// then SonAcceleration sends the new price. It stops at AccelerationMax (8).
		/// </summary>
		public void AccelerationKayit () {
			if(PlayerPrefs.GetInt("Araba 2 A Upgrade level") != AccelerationMax){
				PlayerPrefs.SetString("Araba 2 A Sari", PlayerPrefs.GetString("Araba 2 A Sari") + "ı");
				PlayerPrefs.SetInt("Araba 2 A Upgrade level", PlayerPrefs.GetInt("Araba 2 A Upgrade level")+1);
				SonAcceleration();
			}
		}
		
		/// <summary>
		/// Same price table as SonSpeed, sent as "AccelerationBuyButton". From the starting level 3
		/// the price is 400; at level 7 it is 800; at 8 (the max) it is 0.
		/// </summary>
		public void SonAcceleration () {
			if(PlayerPrefs.GetInt("Araba 2 A Upgrade level") != AccelerationMax){
				if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==3){buttonlar.BroadcastMessage("AccelerationBuyButton", 400);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==4){buttonlar.BroadcastMessage("AccelerationBuyButton", 500);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==5){buttonlar.BroadcastMessage("AccelerationBuyButton", 600);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==6){buttonlar.BroadcastMessage("AccelerationBuyButton", 700);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==7){buttonlar.BroadcastMessage("AccelerationBuyButton", 800);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==8){buttonlar.BroadcastMessage("AccelerationBuyButton", 900);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==9){buttonlar.BroadcastMessage("AccelerationBuyButton", 1000);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==10){buttonlar.BroadcastMessage("AccelerationBuyButton", 1100);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==11){buttonlar.BroadcastMessage("AccelerationBuyButton", 1200);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==12){buttonlar.BroadcastMessage("AccelerationBuyButton", 1300);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==13){buttonlar.BroadcastMessage("AccelerationBuyButton", 1400);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==14){buttonlar.BroadcastMessage("AccelerationBuyButton", 1500);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==15){buttonlar.BroadcastMessage("AccelerationBuyButton", 1600);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==16){buttonlar.BroadcastMessage("AccelerationBuyButton", 1700);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==17){buttonlar.BroadcastMessage("AccelerationBuyButton", 1800);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==18){buttonlar.BroadcastMessage("AccelerationBuyButton", 1900);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==19){buttonlar.BroadcastMessage("AccelerationBuyButton", 2000);}
				else if(PlayerPrefs.GetInt("Araba 2 A Upgrade level")==20){buttonlar.BroadcastMessage("AccelerationBuyButton", 0);}
			}
			else {
				buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
			}
		}
		
		/// <summary>
		/// Raises handling by one level, up to HandlingMax (11), and sends the new price through
		/// SonHandling.
		/// </summary>
		public void HandlingKayit () {
			if(PlayerPrefs.GetInt("Araba 2 H Upgrade level") != HandlingMax){
				PlayerPrefs.SetString("Araba 2 H Sari", PlayerPrefs.GetString("Araba 2 H Sari") + "ı");
				PlayerPrefs.SetInt("Araba 2 H Upgrade level", PlayerPrefs.GetInt("Araba 2 H Upgrade level")+1);
				SonHandling();
			}
		}
		
		/// <summary>
		/// Same price table, sent as "HandlingBuyButton". The starting level 6 sends 700; level 10
		/// sends 1100; level 11 (the max) sends 0.
		/// </summary>
		public void SonHandling () {
			if(PlayerPrefs.GetInt("Araba 2 H Upgrade level") != HandlingMax){
				if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==3){buttonlar.BroadcastMessage("HandlingBuyButton", 400);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==4){buttonlar.BroadcastMessage("HandlingBuyButton", 500);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==5){buttonlar.BroadcastMessage("HandlingBuyButton", 600);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==6){buttonlar.BroadcastMessage("HandlingBuyButton", 700);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==7){buttonlar.BroadcastMessage("HandlingBuyButton", 800);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==8){buttonlar.BroadcastMessage("HandlingBuyButton", 900);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==9){buttonlar.BroadcastMessage("HandlingBuyButton", 1000);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==10){buttonlar.BroadcastMessage("HandlingBuyButton", 1100);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==11){buttonlar.BroadcastMessage("HandlingBuyButton", 1200);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==12){buttonlar.BroadcastMessage("HandlingBuyButton", 1300);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==13){buttonlar.BroadcastMessage("HandlingBuyButton", 1400);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==14){buttonlar.BroadcastMessage("HandlingBuyButton", 1500);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==15){buttonlar.BroadcastMessage("HandlingBuyButton", 1600);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==16){buttonlar.BroadcastMessage("HandlingBuyButton", 1700);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==17){buttonlar.BroadcastMessage("HandlingBuyButton", 1800);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==18){buttonlar.BroadcastMessage("HandlingBuyButton", 1900);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==19){buttonlar.BroadcastMessage("HandlingBuyButton", 2000);}
				else if(PlayerPrefs.GetInt("Araba 2 H Upgrade level")==20){buttonlar.BroadcastMessage("HandlingBuyButton", 0);}
			}
			else {
				buttonlar.BroadcastMessage("HandlingBuyButton", 0);
			}
		}

		/// <summary>
		/// Raises nitro by one level, up to NitroMax (8), and sends the new price through SonNitro.
		/// </summary>
		public void NitroKayit () {
			if(PlayerPrefs.GetInt("Araba 2 N Upgrade level") != NitroMax){
				PlayerPrefs.SetString("Araba 2 N Sari", PlayerPrefs.GetString("Araba 2 N Sari") + "ı");
				PlayerPrefs.SetInt("Araba 2 N Upgrade level", PlayerPrefs.GetInt("Araba 2 N Upgrade level")+1);
				SonNitro();
			}
		}
		
		/// <summary>
		/// Same price table, sent as "NitroBuyButton". Level 3 sends 400; level 7 sends 800; level
		/// 8 (the max) sends 0.
		/// </summary>
		public void SonNitro () {
			if(PlayerPrefs.GetInt("Araba 2 N Upgrade level") != NitroMax){
				if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==3){buttonlar.BroadcastMessage("NitroBuyButton", 400);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==4){buttonlar.BroadcastMessage("NitroBuyButton", 500);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==5){buttonlar.BroadcastMessage("NitroBuyButton", 600);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==6){buttonlar.BroadcastMessage("NitroBuyButton", 700);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==7){buttonlar.BroadcastMessage("NitroBuyButton", 800);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==8){buttonlar.BroadcastMessage("NitroBuyButton", 900);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==9){buttonlar.BroadcastMessage("NitroBuyButton", 1000);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==10){buttonlar.BroadcastMessage("NitroBuyButton", 1100);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==11){buttonlar.BroadcastMessage("NitroBuyButton", 1200);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==12){buttonlar.BroadcastMessage("NitroBuyButton", 1300);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==13){buttonlar.BroadcastMessage("NitroBuyButton", 1400);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==14){buttonlar.BroadcastMessage("NitroBuyButton", 1500);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==15){buttonlar.BroadcastMessage("NitroBuyButton", 1600);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==16){buttonlar.BroadcastMessage("NitroBuyButton", 1700);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==17){buttonlar.BroadcastMessage("NitroBuyButton", 1800);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==18){buttonlar.BroadcastMessage("NitroBuyButton", 1900);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==19){buttonlar.BroadcastMessage("NitroBuyButton", 2000);}
				else if(PlayerPrefs.GetInt("Araba 2 N Upgrade level")==20){buttonlar.BroadcastMessage("NitroBuyButton", 0);}
			}
			else {
				buttonlar.BroadcastMessage("NitroBuyButton", 0);
			}
		}
	#endregion Upgradeler

	#region Renkler

		/// <summary>
		/// Only stores the colour name. The material does not change until SonRenk runs, so a
		/// caller that wants an immediate change must also call SonRenk or the matching renkN
		/// method.
		/// </summary>
		public void renkKayit(string GeciciRenk){
			PlayerPrefs.SetString("Son renk araba 2", GeciciRenk);
		}
		/// <summary>
		/// Applies the stored colour name by calling the renkN method of the same number.
		/// </summary>
		public void SonRenk(){
			if(PlayerPrefs.GetString("Son renk araba 2")=="renk1"){renk1();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk2"){renk2();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk3"){renk3();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk4"){renk4();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk5"){renk5();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk6"){renk6();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk7"){renk7();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk8"){renk8();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk9"){renk9();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk10"){renk10();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk11"){renk11();}
			else if(PlayerPrefs.GetString("Son renk araba 2")=="renk12"){renk12();}
			else{
				// Any value not in the list, such as a key that was never saved, is replaced by
				// "renk2" and saved. The stored value and the shown colour then agree.
				PlayerPrefs.SetString("Son renk araba 2", "renk2");
				renk2();
			}
		}
		/// <summary>
		/// Scales 0–255 channel values into the 0–1 range used by Color; alpha keeps that
		/// constructor's default of 1. Example: (255, 132, 0) gives (1, about 0.518, 0).
		/// </summary>
		public Color ConvertColor (int r, int g, int b){
			// The 255f literal forces float division; integer division would round every channel
			// below 255 down to 0.
			return new Color(r/255f, g/255f, b/255f);
		}


		//Renkler
		public void renk1 () {
			// Both SetColor("_Color", …) and material.color write the material's main colour, so
			// the two styles used below have the same effect.
			renderer.material.SetColor ("_Color", Color.yellow);
		}		
		
		public void renk2 () {
			// Reading renderer.material gives this renderer its own material instance, so
			// recolouring does not affect other objects that share the original material.
			renderer.material.color = ConvertColor(255, 132, 0);
		}

		public void renk3 () {
			renderer.material.SetColor ("_Color", Color.red);
		}
		
		public void renk4 () {
			renderer.material.color = ConvertColor(160, 255, 0);
		}

		public void renk5 () {
			renderer.material.color = ConvertColor(0, 255, 128);
		}

		public void renk6 () {
			renderer.material.color = ConvertColor(156, 255, 230);
		}

		public void renk7 () {
			renderer.material.color = ConvertColor(0, 181, 255);
		}

		public void renk8 () {
			renderer.material.color = ConvertColor(146, 71, 255);
		}

		public void renk9 () {
			renderer.material.SetColor ("_Color", Color.magenta);
		}

		public void renk10 () {
			renderer.material.SetColor ("_Color", Color.black);
		}

		public void renk11 () {
			renderer.material.SetColor ("_Color", Color.gray);
		}

		public void renk12 () {
			renderer.material.SetColor ("_Color", Color.white);
		}
	#endregion Renkler

	#region Tekerler
		/// <summary>
		/// Only stores the wheel name. SonWheel must run before the visible wheel changes.
		/// </summary>
		public void tekerKayit(string GeciciTeker){
			PlayerPrefs.SetString("Son teker araba 2", GeciciTeker);
		}
		
		/// <summary>
		/// Turns the stored wheel name into a call to the matching wheelN method.
		/// </summary>
		public void SonWheel(){
			if(PlayerPrefs.GetString("Son teker araba 2")=="teker1"){wheel1();}
			else if(PlayerPrefs.GetString("Son teker araba 2")=="teker2"){wheel2();}
			else if(PlayerPrefs.GetString("Son teker araba 2")=="teker3"){wheel3();}
			else if(PlayerPrefs.GetString("Son teker araba 2")=="teker4"){wheel4();}
			else if(PlayerPrefs.GetString("Son teker araba 2")=="teker5"){wheel5();}
			else{
				// Any value not in the list falls back to "teker1". The fallback is saved, so
				// later loads take the first branch.
				PlayerPrefs.SetString("Son teker araba 2", "teker1");
				wheel1();
			}
		}
		
		/// <summary>
		/// Each wheelN method activates its own object and deactivates the other four, so exactly
		/// one wheel is shown whichever was active before.
		/// </summary>
		public void wheel1 (){
			wheel1Obje.active = true;
			wheel2Obje.active = false;
			wheel3Obje.active = false;
			wheel4Obje.active = false;
			wheel5Obje.active = false;
		}
		public void wheel2 (){
			wheel1Obje.active = false;
			wheel2Obje.active = true;
			wheel3Obje.active = false;
			wheel4Obje.active = false;
			wheel5Obje.active = false;
		}
		public void wheel3 (){
			wheel1Obje.active = false;
			wheel2Obje.active = false;
			wheel3Obje.active = true;
			wheel4Obje.active = false;
			wheel5Obje.active = false;
		}
		public void wheel4 (){
			wheel1Obje.active = false;
			wheel2Obje.active = false;
			wheel3Obje.active = false;
			wheel4Obje.active = true;
			wheel5Obje.active = false;
		}
		public void wheel5 (){
			wheel1Obje.active = false;
			wheel2Obje.active = false;
			wheel3Obje.active = false;
			wheel4Obje.active = false;
			wheel5Obje.active = true;
		}
	#endregion tekerler

}
