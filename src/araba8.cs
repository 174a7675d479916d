/*
 * Shows and stores one car's upgrade levels, paint colour and wheel choice, keeping everything in
 * PlayerPrefs under keys that contain "Araba 8". Start seeds four stat levels and four matching
 * bar strings on first run, then UpgradeKontrol re-applies the saved wheel, colour and current
 * price of each stat. Each Kayit method raises one stat by a level, appends one character to its
 * bar string and calls the matching Son method. That Son method sends the next price, or 0 once
 * the stat is at its maximum, to the buttonlar hierarchy through BroadcastMessage. Update copies
 * the stored bar strings into TextMesh objects every frame.
 */
using UnityEngine;

[System.Serializable]
public class araba8 : MonoBehaviour {
	/// <summary>
	/// wheel1Obje to wheel5Obje are switched so that exactly one is active after any wheelN call;
	/// each must be assigned, or every wheelN call throws a NullReferenceException.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;
	/// <summary>
	/// Update rewrites all twelve TextMesh fields every frame. The *Sari meshes show the stored
	/// per-stat strings, and the others show fixed strings.
	/// </summary>
	public TextMesh aKirmizi;
	public TextMesh hKirmizi;
	public TextMesh nKirmizi;
	public TextMesh sKirmizi;
	public TextMesh aSiyah;
	public TextMesh hSiyah;
	public TextMesh nSiyah;
	public TextMesh sSiyah;
	public TextMesh aSari;
	public TextMesh hSari;
	public TextMesh nSari;
	public TextMesh sSari;
	/// <summary>
	/// BroadcastMessage calls SpeedBuyButton, AccelerationBuyButton, HandlingBuyButton and
	/// NitroBuyButton on every component of this object and all of its children, passing the price
	/// as the argument.
	/// </summary>
	public GameObject buttonlar;
	
	/// <summary>
	/// Starting levels written on first run; the initial bar strings in Start have the same lengths
	/// (8, 8, 8, 7).
	/// </summary>
	int SpeedBaslangic = 8;
	int AccelerationBaslangic = 8;
	int HandlingBaslangic = 8;
	int NitroBaslangic = 7;
	/// <summary>
	/// The Kayit methods stop raising a stat once its level equals this value, and the Son methods
	/// send a price of 0 at it, so each stat allows five upgrades above its starting level.
	/// </summary>
	int SpeedMax = 13;
	int AccelerationMax = 13;
	int HandlingMax = 13;
	int NitroMax = 12;
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so this block runs when the speed level
		// has never been saved. Only the speed key is tested, so the other three keys are seeded
		// only when this one is.
		if(PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 0){
			PlayerPrefs.SetInt("Araba 8 S Upgrade level", SpeedBaslangic );
			PlayerPrefs.SetInt("Araba 8 A Upgrade level", AccelerationBaslangic );
			PlayerPrefs.SetInt("Araba 8 H Upgrade level", HandlingBaslangic );
			PlayerPrefs.SetInt("Araba 8 N Upgrade level", NitroBaslangic );
			// Each string holds one character per starting level, so a bar's length stays equal to
			// its stat level as the Kayit methods append to it.
			PlayerPrefs.SetString("Araba 8 S Sari", "ıııııııı");
			PlayerPrefs.SetString("Araba 8 A Sari", "ıııııııı");
			PlayerPrefs.SetString("Araba 8 H Sari", "ıııııııı");
			PlayerPrefs.SetString("Araba 8 N Sari", "ııııııı");
		}
		// Runs after seeding so that the price messages see the stored levels instead of 0.
		UpgradeKontrol();
	}
	
	/// <summary>
	/// Applies the wheel, then the colour, then the four price messages, reading everything from
	/// PlayerPrefs; it can be called again after stored choices change, because the Kayit methods
	/// only refresh their own stat.
	/// </summary>
	public void UpgradeKontrol() {
		SonWheel();
		SonRenk();
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
	}
	
	/// <summary>
	/// The fixed strings are 13 and 12 characters long, matching the Max values, while the 8- and
	/// 7-character strings match the starting levels. The stored strings grow from the starting
	/// length up to the maximum length.
	/// </summary>
	void Update () {
	
	aSari.text = PlayerPrefs.GetString("Araba 8 A Sari");
	hSari.text = PlayerPrefs.GetString("Araba 8 H Sari");
	nSari.text = PlayerPrefs.GetString("Araba 8 N Sari");
    sSari.text = PlayerPrefs.GetString("Araba 8 S Sari");
	sSiyah.text = "ııııııııııııı";
	aSiyah.text = "ııııııııııııı";
	hSiyah.text = "ııııııııııııı";
	nSiyah.text = "ıııııııııııı";
	sKirmizi.text = "ıııııııı";
	aKirmizi.text = "ıııııııı";
	hKirmizi.text = "ıııııııı";
	nKirmizi.text = "ııııııı";
	}
	
	/// <summary>
	/// Example: at level 8 the stored string grows from 8 to 9 characters, the level becomes 9, and
	/// SonSpeed broadcasts 1000. At level 13 the call does nothing.
	/// </summary>
	public void SpeedKayit(){
		if(PlayerPrefs.GetInt ("Araba 8 S Upgrade level") != SpeedMax ){
			// Both the string and the level are written before SonSpeed runs, so the price it
			// sends is based on the new level.
			PlayerPrefs.SetString("Araba 8 S Sari", PlayerPrefs.GetString("Araba 8 S Sari") + "ı");
			PlayerPrefs.SetInt("Araba 8 S Upgrade level", PlayerPrefs.GetInt ("Araba 8 S Upgrade level") +1);
			SonSpeed();
		}
	}
	
	/// <summary>
	/// The price sent is (level + 1) × 100 for levels 3 through 19; for example, level 12 gives
	/// 1300. Level 20, or a level equal to SpeedMax, sends 0. Any other level sends no message, so
	/// the buttons keep their last price.
	/// </summary>
	public void SonSpeed () {
	
		if(PlayerPrefs.GetInt ("Araba 8 S Upgrade level") != SpeedMax ){
			// Each branch reads PlayerPrefs again rather than caching the level; the result is the
			// same because nothing writes the key during the chain.
			if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 3 ) buttonlar.BroadcastMessage("SpeedBuyButton", 400);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 4 ) buttonlar.BroadcastMessage("SpeedBuyButton", 500);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 5 ) buttonlar.BroadcastMessage("SpeedBuyButton", 600);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 6 ) buttonlar.BroadcastMessage("SpeedBuyButton", 700);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 7 ) buttonlar.BroadcastMessage("SpeedBuyButton", 800);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 8 ) buttonlar.BroadcastMessage("SpeedBuyButton", 900);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 9 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1000);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 10 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1100);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 11 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1200);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 12 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1300);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 13 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1400);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 14 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1500);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 15 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1600);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 16 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1700);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 17 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1800);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 18 ) buttonlar.BroadcastMessage("SpeedBuyButton", 1900);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 19 ) buttonlar.BroadcastMessage("SpeedBuyButton", 2000);
			else if (PlayerPrefs.GetInt ("Araba 8 S Upgrade level") == 20 ) buttonlar.BroadcastMessage("SpeedBuyButton", 0);
		}else buttonlar.BroadcastMessage("SpeedBuyButton", 0);
		
	
	
	}
	
	/// <summary>
	/// Same steps as SpeedKayit, applied to the acceleration level and string; the limit is
	/// AccelerationMax (13).
	/// </summary>
	public void AccelerationKayit(){
		if(PlayerPrefs.GetInt ("Araba 8 A Upgrade level") != AccelerationMax ){
			PlayerPrefs.SetString("Araba 8 A Sari", PlayerPrefs.GetString("Araba 8 A Sari") + "ı");
			PlayerPrefs.SetInt("Araba 8 A Upgrade level", PlayerPrefs.GetInt ("Araba 8 A Upgrade level") +1);
			SonAcceleration();
		}
	}
	
	
	/// <summary>
	/// Same price rule as SonSpeed: for example, level 10 sends 1100 to AccelerationBuyButton, and
	/// level 13 sends 0 because it equals AccelerationMax.
	/// </summary>
	public void SonAcceleration () {
	
		if(PlayerPrefs.GetInt ("Araba 8 A Upgrade level") != AccelerationMax ){
			if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 3 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 400);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 4 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 500);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 5 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 600);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 6 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 700);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 7 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 800);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 8 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 900);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 9 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1000);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 10 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1100);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 11 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1200);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 12 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1300);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 13 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1400);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 14 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1500);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 15 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1600);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 16 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1700);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 17 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1800);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 18 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 1900);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 19 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 2000);
			else if (PlayerPrefs.GetInt ("Araba 8 A Upgrade level") == 20 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
		}else buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
		
	
	
	}
	
	/// <summary>
	/// Same steps as SpeedKayit, applied to the handling level and string, stopping at HandlingMax
	/// (13).
	/// </summary>
	public void HandlingKayit(){
		if(PlayerPrefs.GetInt ("Araba 8 H Upgrade level") != HandlingMax ){
			PlayerPrefs.SetString("Araba 8 H Sari", PlayerPrefs.GetString("Araba 8 H Sari") + "ı");
			PlayerPrefs.SetInt("Araba 8 H Upgrade level", PlayerPrefs.GetInt ("Araba 8 H Upgrade level") +1);
			SonHandling();
		}
	}
	
	/// <summary>
	/// Same price rule as SonSpeed, sent to HandlingBuyButton; level 8 sends 900, and level 13
	/// sends 0.
	/// </summary>
	public void SonHandling () {
	
		if(PlayerPrefs.GetInt ("Araba 8 H Upgrade level") != HandlingMax ){
			if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 3 ) buttonlar.BroadcastMessage("HandlingBuyButton", 400);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 4 ) buttonlar.BroadcastMessage("HandlingBuyButton", 500);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 5 ) buttonlar.BroadcastMessage("HandlingBuyButton", 600);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 6 ) buttonlar.BroadcastMessage("HandlingBuyButton", 700);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 7 ) buttonlar.BroadcastMessage("HandlingBuyButton", 800);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 8 ) buttonlar.BroadcastMessage("HandlingBuyButton", 900);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 9 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1000);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 10 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1100);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 11 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1200);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 12 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1300);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 13 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1400);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 14 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1500);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 15 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1600);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 16 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1700);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 17 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1800);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 18 ) buttonlar.BroadcastMessage("HandlingBuyButton", 1900);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 19 ) buttonlar.BroadcastMessage("HandlingBuyButton", 2000);
			else if (PlayerPrefs.GetInt ("Araba 8 H Upgrade level") == 20 ) buttonlar.BroadcastMessage("HandlingBuyButton", 0);
		}else buttonlar.BroadcastMessage("HandlingBuyButton", 0);
	}
	
	/// <summary>
	/// Same steps as SpeedKayit, but NitroMax is 12, so nitro goes from 7 to 12 and its string from
	/// 7 to 12 characters.
	/// </summary>
	public void NitroKayit(){
		if(PlayerPrefs.GetInt ("Araba 8 N Upgrade level") != NitroMax ){
			PlayerPrefs.SetString("Araba 8 N Sari", PlayerPrefs.GetString("Araba 8 N Sari") + "ı");
			PlayerPrefs.SetInt("Araba 8 N Upgrade level", PlayerPrefs.GetInt ("Araba 8 N Upgrade level") +1);
			SonNitro();
		}
	}
	
	/// <summary>
	/// Because NitroMax is 12, level 11 sends 1200 and level 12 goes to the final else and sends 0.
	/// </summary>
	public void SonNitro () {
	
		if(PlayerPrefs.GetInt ("Araba 8 N Upgrade level") != NitroMax ){
			if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 3 ) buttonlar.BroadcastMessage("NitroBuyButton", 400);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 4 ) buttonlar.BroadcastMessage("NitroBuyButton", 500);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 5 ) buttonlar.BroadcastMessage("NitroBuyButton", 600);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 6 ) buttonlar.BroadcastMessage("NitroBuyButton", 700);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 7 ) buttonlar.BroadcastMessage("NitroBuyButton", 800);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 8 ) buttonlar.BroadcastMessage("NitroBuyButton", 900);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 9 ) buttonlar.BroadcastMessage("NitroBuyButton", 1000);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 10 ) buttonlar.BroadcastMessage("NitroBuyButton", 1100);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 11 ) buttonlar.BroadcastMessage("NitroBuyButton", 1200);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 12 ) buttonlar.BroadcastMessage("NitroBuyButton", 1300);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 13 ) buttonlar.BroadcastMessage("NitroBuyButton", 1400);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 14 ) buttonlar.BroadcastMessage("NitroBuyButton", 1500);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 15 ) buttonlar.BroadcastMessage("NitroBuyButton", 1600);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 16 ) buttonlar.BroadcastMessage("NitroBuyButton", 1700);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 17 ) buttonlar.BroadcastMessage("NitroBuyButton", 1800);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 18 ) buttonlar.BroadcastMessage("NitroBuyButton", 1900);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 19 ) buttonlar.BroadcastMessage("NitroBuyButton", 2000);
			else if (PlayerPrefs.GetInt ("Araba 8 N Upgrade level") == 20 ) buttonlar.BroadcastMessage("NitroBuyButton", 0);
		}else buttonlar.BroadcastMessage("NitroBuyButton", 0);
	}
	
	
	//Renkkkk tekerrr///
	
	public void renkKayit(string GeciciRenk){
		// Only stores the name; the car's colour changes the next time SonRenk (or UpgradeKontrol)
		// runs.
		PlayerPrefs.SetString("Son renk araba 8", GeciciRenk );
		
	}
	
	/// <summary>
	/// Matches the stored name against "renk1" to "renk12" and calls the method of the same name.
	/// </summary>
	public void SonRenk (){
	
		if(PlayerPrefs.GetString ("Son renk araba 8") == "renk1") renk1();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk2") renk2();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk3") renk3();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk4") renk4();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk5") renk5();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk6") renk6();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk7") renk7();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk8") renk8();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk9") renk9();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk10") renk10();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk11") renk11();
		else if(PlayerPrefs.GetString ("Son renk araba 8") == "renk12") renk12();
		else {
			// A missing or unrecognised name is replaced by "renk11" and saved, so later calls
			// match it directly, and the car is painted with renk11's grey.
			PlayerPrefs.SetString ("Son renk araba 8","renk11");
			renk11();
		}
	}
	/// <summary>
	/// Scales 0–255 channel values to Unity's 0–1 range and leaves alpha at 1; for example, (255,
	/// 132, 0) becomes (1, about 0.518, 0).
	/// </summary>
	public Color ConvertColor(int r, int g, int b){
		return new Color(r/255f, g/255f, b/255f);
	}
	/// <summary>
	/// SetColor("_Color", …) and material.color set the same shader property, so the renk methods
	/// differ only in how their colour is produced. Reading renderer.material gives this renderer
	/// its own material instance, so the change stays on this car.
	/// </summary>
	public void renk1(){
		renderer.material.SetColor("_Color", Color.yellow);
	}
	
	public void renk2(){
		// Built from 0–255 values through ConvertColor; the other ConvertColor calls below follow
		// the same pattern.
		renderer.material.color = ConvertColor(255, 132, 0);
	}
	
	public void renk3(){
		renderer.material.SetColor("_Color", Color.red);		
	}
	
	public void renk4(){
		renderer.material.color = ConvertColor(160, 255, 0);
	}
	
	public void renk5(){
		renderer.material.color = ConvertColor(0, 255, 128);
	}
	
	public void renk6(){
		renderer.material.color = ConvertColor(156, 255, 230);
	}
	
	public void renk7(){
		renderer.material.color = ConvertColor(0, 181, 255);
	}
	
	public void renk8(){
		renderer.material.color = ConvertColor(146, 71, 255);
	}
	
	public void renk9(){
		renderer.material.SetColor("_Color", Color.magenta);
	}
	
	public void renk10(){
		renderer.material.SetColor("_Color", Color.black);
	}
	
	public void renk11(){
		renderer.material.SetColor("_Color", Color.gray);
	}
	
	public void renk12(){
		renderer.material.SetColor("_Color", Color.white);
	}
	
	/// <summary>
	/// Like renkKayit, this only stores the choice; SonWheel applies it.
	/// </summary>
	public void tekerKayit(string GeciciTeker){
		PlayerPrefs.SetString("Son teker araba 8", GeciciTeker );
		
	}
	
	/// <summary>
	/// Matches "teker1" to "teker5" against wheel1 to wheel5.
	/// </summary>
	public void SonWheel (){
	
		if(PlayerPrefs.GetString ("Son teker araba 8") == "teker1") wheel1();
		else if(PlayerPrefs.GetString ("Son teker araba 8") == "teker2") wheel2();
		else if(PlayerPrefs.GetString ("Son teker araba 8") == "teker3") wheel3();
		else if(PlayerPrefs.GetString ("Son teker araba 8") == "teker4") wheel4();
		else if(PlayerPrefs.GetString ("Son teker araba 8") == "teker5") wheel5();
		else {
			// Any other stored value, including a missing key, is reset to "teker1" and saved
			// before wheel1 is applied.
			PlayerPrefs.SetString ("Son teker araba 8","teker1");
			wheel1();
		}	
	}
	
	/// <summary>
	/// Every wheelN method sets all five objects, turning off the previously shown wheel whichever
	/// one it was.
	/// </summary>
	public void wheel1 (){
	wheel1Obje.active = true;
	wheel2Obje.active = false;
	wheel3Obje.active = false;
	wheel4Obje.active = false;
	wheel5Obje.active = false;}
	
	public void wheel2 () {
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
	wheel5Obje.active = false;}
	
	public void wheel4 () {
	wheel1Obje.active = false;
	wheel2Obje.active = false;
	wheel3Obje.active = false;
	wheel4Obje.active = true;
	wheel5Obje.active = false;
	}
	
	public void wheel5 () {
	wheel1Obje.active = false;
	wheel2Obje.active = false;
	wheel3Obje.active = false;
	wheel4Obje.active = false;
	wheel5Obje.active = true;
	}
	
	void Main () {
	}

}
