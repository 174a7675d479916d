/*
 * Drives the upgrade screen for one car, keeping the upgrade state in PlayerPrefs under keys that
 * start with "Araba 7". On the first run, Start seeds four stat levels and their bar strings, then
 * UpgradeKontrol applies the saved wheel and colour and sends each stat's current price to the
 * button hierarchy. Each purchase method (SpeedKayit, AccelerationKayit, HandlingKayit,
 * NitroKayit) raises one level, lengthens its bar string by one character and sends the next
 * price. Update copies the saved bar strings into text meshes every frame, next to fixed reference
 * bars. The tekerKayit and renkKayit methods only save a choice; SonWheel and SonRenk apply it.
 */
using UnityEngine;
// ReSharper disable All

[System.Serializable]

public class araba7 : MonoBehaviour {
	//############################
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;
	/// <summary>
	/// Three bars per stat (A, H, N, S): Kirmizi and Siyah get fixed strings in Update, and Sari
	/// shows the saved, growing bar.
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
	/// Root that receives the BroadcastMessage price calls; the named method is called on every
	/// script on this object and its children.
	/// </summary>
	public GameObject buttonlar;
	/// <summary>
	/// Levels written on first run; each bar string seeded in Start has one character per starting
	/// level here.
	/// </summary>
	private int SpeedBaslangic = 9;
	private int AccelerationBaslangic = 6;
	private int HandlingBaslangic= 6;
	private int NitroBaslangic  = 6;
	/// <summary>
	/// Caps for the purchase methods: once a saved level equals its cap, the Kayit method does
	/// nothing and the Son method sends price 0.
	/// </summary>
	private int SpeedMax = 14;
	private int AccelerationMax = 11;
	private int HandlingMax= 11;
	private int NitroMax = 11;
	//############################
	public virtual void Start () {
		// GetInt returns 0 for a missing key, so a 0 speed level means this car's upgrades were
		// never seeded. Only the speed key is checked, so the other three stats are seeded
		// together with it.
		if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 0)
		{
		PlayerPrefs.SetInt("Araba 7 S Upgrade level", SpeedBaslangic);
		PlayerPrefs.SetInt("Araba 7 A Upgrade level", AccelerationBaslangic);
		PlayerPrefs.SetInt("Araba 7 H Upgrade level", HandlingBaslangic);
		PlayerPrefs.SetInt("Araba 7 N Upgrade level", NitroBaslangic);
		// Each bar is the same character repeated once per level, so appending one character in a
		// Kayit method keeps the bar length equal to the level.
		PlayerPrefs.SetString("Araba 7 S Sari", "ııııııııı");
		PlayerPrefs.SetString("Araba 7 A Sari", "ıııııı");
		PlayerPrefs.SetString("Araba 7 H Sari", "ıııııı");
		PlayerPrefs.SetString("Araba 7 N Sari", "ıııııı");
		}
		// Runs on every start, not just the first, so the saved wheel, colour and prices are
		// applied each time the scene loads.
		UpgradeKontrol();
	}
		//############################ 
	public virtual void UpgradeKontrol(){
		// Wheel and colour come first, then the four price messages; each step reads only
		// PlayerPrefs, so their order does not matter to the result.
		SonWheel();
		SonRenk();
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
	}
	
	public virtual void Update () {
		// Reads the bars from PlayerPrefs every frame, so a purchase shows up on the next frame
		// without any direct text update.
		aSari.text = PlayerPrefs.GetString("Araba 7 A Sari");
		hSari.text = PlayerPrefs.GetString("Araba 7 H Sari");
		nSari.text = PlayerPrefs.GetString("Araba 7 N Sari");
		sSari.text = PlayerPrefs.GetString("Araba 7 S Sari");
		// These strings are constants and do not change with purchases.
		sSiyah.text = "ıııııııııııııı";
		aSiyah.text = "ııııııııııı";
		hSiyah.text = "ııııııııııı";
		nSiyah.text = "ııııııııııı";
		sKirmizi.text = "ııııııııı";
		aKirmizi.text = "ıııııı";
		hKirmizi.text = "ıııııı";
		nKirmizi.text = "ıııııı";
		//ARABA SON
	}
	public virtual void SpeedKayit(){
  		// Uses != rather than <, so the guard stops growth only when the level exactly equals
  		// SpeedMax. From the seeded 9, five calls reach 14 and further calls are ignored.
  		if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") != SpeedMax){
		// Appends one character to the saved bar before the level rises, keeping bar length and
		// level in step.
		PlayerPrefs.SetString("Araba 7 S Sari", (PlayerPrefs.GetString("Araba 7 S Sari") + "ı"));
		// Saves the new level before SonSpeed runs, so the price it sends is for the next
		// purchase.
		PlayerPrefs.SetInt("Araba 7 S Upgrade level", PlayerPrefs.GetInt("Araba 7 S Upgrade level") +1);
		SonSpeed();
		}
	}
	/// <summary>
	/// Sends the price of the next speed upgrade. For levels 3 to 19 the price is (level + 1) ×
	/// 100; for example level 9 sends 1000 and level 13 sends 1400. At SpeedMax (14) it sends 0. A
	/// level below 3 that is not the cap matches no branch, so no message is sent.
	/// </summary>
	public virtual void SonSpeed(){
		if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") != SpeedMax){
		// Reads the level again for each comparison instead of caching it. The result is the same
		// because nothing changes it during the chain.
		if(PlayerPrefs.GetInt("Araba 7 S Upgrade level")  ==3)
		buttonlar.BroadcastMessage("SpeedBuyButton", 400);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 4)
		buttonlar.BroadcastMessage("SpeedBuyButton", 500);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 5)
		buttonlar.BroadcastMessage("SpeedBuyButton", 600);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 6)
		buttonlar.BroadcastMessage("SpeedBuyButton", 700);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 7)
		buttonlar.BroadcastMessage("SpeedBuyButton", 800);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 8)
		buttonlar.BroadcastMessage("SpeedBuyButton", 900);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 9)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1000);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 10)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1100);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 11)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1200);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 12)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1300);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 13)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1400);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 14)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1500);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 15)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1600);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 16)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1700);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 17)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1800);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 18)
		buttonlar.BroadcastMessage("SpeedBuyButton", 1900);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 19)
		buttonlar.BroadcastMessage("SpeedBuyButton", 2000);
		else if(PlayerPrefs.GetInt("Araba 7 S Upgrade level") == 20)
		buttonlar.BroadcastMessage("SpeedBuyButton", 0);
		}
		else
		buttonlar.BroadcastMessage("SpeedBuyButton", 0);
	}
	/// <summary>
	/// Same as SpeedKayit for acceleration. From the seeded 6, five calls reach AccelerationMax
	/// (11).
	/// </summary>
	public virtual void AccelerationKayit(){
  		if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") != AccelerationMax){
		PlayerPrefs.SetString("Araba 7 A Sari", (PlayerPrefs.GetString("Araba 7 A Sari") + "ı"));
		PlayerPrefs.SetInt("Araba 7 A Upgrade level", PlayerPrefs.GetInt("Araba 7 A Upgrade level") +1);
		SonAcceleration();
		}
	}
	/// <summary>
	/// Acceleration price, using the same (level + 1) × 100 table. Seeded level 6 sends 700, level
	/// 10 sends 1100, and level 11 equals AccelerationMax, so the else branch sends 0.
	/// </summary>
	public virtual void SonAcceleration(){
		if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") != AccelerationMax){
		if(PlayerPrefs.GetInt("Araba 7 A Upgrade level")  ==3)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 400);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 4)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 500);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 5)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 600);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 6)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 700);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 7)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 800);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 8)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 900);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 9)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1000);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 10)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1100);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 11)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1200);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 12)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1300);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 13)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1400);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 14)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1500);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 15)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1600);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 16)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1700);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 17)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1800);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 18)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 1900);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 19)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 2000);
		else if(PlayerPrefs.GetInt("Araba 7 A Upgrade level") == 20)
		buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
		}
		else
		buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
	}
	/// <summary>
	/// Same as SpeedKayit for handling, capped at HandlingMax (11).
	/// </summary>
	public virtual void HandlingKayit(){
  		if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") != HandlingMax){
		PlayerPrefs.SetString("Araba 7 H Sari", (PlayerPrefs.GetString("Araba 7 H Sari") + "ı"));
		PlayerPrefs.SetInt("Araba 7 H Upgrade level", PlayerPrefs.GetInt("Araba 7 H Upgrade level") +1);
		SonHandling();
		}
	}
	/// <summary>
	/// Handling price: level 6 sends 700 and level 10 sends 1100. At HandlingMax (11) the outer
	/// check fails and 0 is sent.
	/// </summary>
	public virtual void SonHandling(){
		if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") != HandlingMax){
		if(PlayerPrefs.GetInt("Araba 7 H Upgrade level")  ==3)
		buttonlar.BroadcastMessage("HandlingBuyButton", 400);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 4)
		buttonlar.BroadcastMessage("HandlingBuyButton", 500);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 5)
		buttonlar.BroadcastMessage("HandlingBuyButton", 600);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 6)
		buttonlar.BroadcastMessage("HandlingBuyButton", 700);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 7)
		buttonlar.BroadcastMessage("HandlingBuyButton", 800);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 8)
		buttonlar.BroadcastMessage("HandlingBuyButton", 900);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 9)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1000);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 10)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1100);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 11)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1200);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 12)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1300);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 13)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1400);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 14)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1500);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 15)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1600);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 16)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1700);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 17)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1800);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 18)
		buttonlar.BroadcastMessage("HandlingBuyButton", 1900);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 19)
		buttonlar.BroadcastMessage("HandlingBuyButton", 2000);
		else if(PlayerPrefs.GetInt("Araba 7 H Upgrade level") == 20)
		buttonlar.BroadcastMessage("HandlingBuyButton", 0);
		}
		else
		buttonlar.BroadcastMessage("HandlingBuyButton", 0);
	}
	/// <summary>
	/// Same as SpeedKayit for nitro, capped at NitroMax (11).
	/// </summary>
	public virtual void NitroKayit(){
  		if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") != NitroMax){
		PlayerPrefs.SetString("Araba 7 N Sari", (PlayerPrefs.GetString("Araba 7 N Sari") + "ı"));
		PlayerPrefs.SetInt("Araba 7 N Upgrade level", PlayerPrefs.GetInt("Araba 7 N Upgrade level") +1);
		SonNitro();
		}
	}
	/// <summary>
	/// Nitro price with the same table. Level 8 sends 900, and level 11 equals NitroMax and sends
	/// 0.
	/// </summary>
	public virtual void SonNitro(){
		if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") != NitroMax){
		if(PlayerPrefs.GetInt("Araba 7 N Upgrade level")  ==3)
		buttonlar.BroadcastMessage("NitroBuyButton", 400);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 4)
		buttonlar.BroadcastMessage("NitroBuyButton", 500);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 5)
		buttonlar.BroadcastMessage("NitroBuyButton", 600);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 6)
		buttonlar.BroadcastMessage("NitroBuyButton", 700);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 7)
		buttonlar.BroadcastMessage("NitroBuyButton", 800);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 8)
		buttonlar.BroadcastMessage("NitroBuyButton", 900);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 9)
		buttonlar.BroadcastMessage("NitroBuyButton", 1000);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 10)
		buttonlar.BroadcastMessage("NitroBuyButton", 1100);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 11)
		buttonlar.BroadcastMessage("NitroBuyButton", 1200);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 12)
		buttonlar.BroadcastMessage("NitroBuyButton", 1300);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 13)
		buttonlar.BroadcastMessage("NitroBuyButton", 1400);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 14)
		buttonlar.BroadcastMessage("NitroBuyButton", 1500);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 15)
		buttonlar.BroadcastMessage("NitroBuyButton", 1600);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 16)
		buttonlar.BroadcastMessage("NitroBuyButton", 1700);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 17)
		buttonlar.BroadcastMessage("NitroBuyButton", 1800);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 18)
		buttonlar.BroadcastMessage("NitroBuyButton", 1900);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 19)
		buttonlar.BroadcastMessage("NitroBuyButton", 2000);
		else if(PlayerPrefs.GetInt("Araba 7 N Upgrade level") == 20)
		buttonlar.BroadcastMessage("NitroBuyButton", 0);
		}
		else
		buttonlar.BroadcastMessage("NitroBuyButton", 0);
	}
	/// <summary>
	/// Only saves the colour key; the car's colour does not change until SonRenk runs, which Start
	/// does through UpgradeKontrol.
	/// </summary>
	public virtual void renkKayit(string GeciciRenk){
		PlayerPrefs.SetString("Son renk araba 7", GeciciRenk);
	}
	/// <summary>
	/// Maps the saved key "renk1" to "renk12" to the matching method. An empty or unknown key is
	/// replaced by "renk6" and applied, so later loads find a valid key.
	/// </summary>
	public virtual void SonRenk(){
		if(PlayerPrefs.GetString("Son renk araba 7") == "renk1")
			renk1();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk2")
			renk2();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk3")
			renk3();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk4")
			renk4();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk5")
			renk5();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk6")
			renk6();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk7")
			renk7();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk8")
			renk8();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk9")
			renk9();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk10")
			renk10();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk11")
			renk11();
		else if(PlayerPrefs.GetString("Son renk araba 7") == "renk12")
			renk12();
		else
		{
			PlayerPrefs.SetString("Son renk araba 7", "renk6");
			renk6();
		}
	}
	/// <summary>
	/// Converts 0–255 channel values to Unity's 0–1 floats, with alpha left at 1. For example,
	/// (255, 132, 0) becomes (1, 0.518, 0).
	/// </summary>
	public virtual Color ConvertColor(int r, int g, int b){
        return new Color(r/255f,g/255f,b/255f);
    }
	public virtual void renk1(){
		// Setting "_Color" with SetColor and assigning material.color both write the same shader
		// property. Reading renderer.material gives this object its own material instance, so
		// other cars that share the material are not recoloured.
		renderer.material.SetColor("_Color", Color.yellow);
	}
	public virtual void renk2(){
		// An orange made from 255/132/0 through ConvertColor.
		renderer.material.color = ConvertColor(255,132,0);
	}
	public virtual void renk3(){
		renderer.material.SetColor("_Color", Color.red);
	}
	public virtual void renk4(){
		renderer.material.color = ConvertColor(160,255,0);
	}
	public virtual void renk5(){
		renderer.material.color = ConvertColor(0,255,128);
	}
	public virtual void renk6(){
		// The default colour that SonRenk falls back to when the saved key is missing.
		renderer.material.color = ConvertColor(156,255,230);
	}
	public virtual void renk7(){
		renderer.material.color = ConvertColor(0,181,255);
	}
	public virtual void renk8(){
		renderer.material.color = ConvertColor(146,71,255);
	}
	public virtual void renk9(){
		renderer.material.SetColor("_Color", Color.magenta);
	}
	public virtual void renk10(){
		renderer.material.SetColor("_Color", Color.black);
	}
	public virtual void renk11(){
		renderer.material.SetColor("_Color", Color.gray);
	}
	public virtual void renk12(){
		renderer.material.SetColor("_Color", Color.white);
	}
	/// <summary>
	/// Only saves the wheel key; SonWheel applies it.
	/// </summary>
	public virtual void tekerKayit(string GeciciTeker){
		PlayerPrefs.SetString("Son teker araba 7", GeciciTeker);
	}
	/// <summary>
	/// Maps "teker1" to "teker5" to the wheel methods. An empty or unknown key is replaced by
	/// "teker1", which also activates the first wheel model.
	/// </summary>
	public virtual void SonWheel(){
		if(PlayerPrefs.GetString("Son teker araba 7") == "teker1")
			wheel1();
		else if(PlayerPrefs.GetString("Son teker araba 7") == "teker2")
			wheel2();
		else if(PlayerPrefs.GetString("Son teker araba 7") == "teker3")
			wheel3();
		else if(PlayerPrefs.GetString("Son teker araba 7") == "teker4")
			wheel4();
		else if(PlayerPrefs.GetString("Son teker araba 7") == "teker5")
			wheel5();
		else
		{
			PlayerPrefs.SetString("Son teker araba 7", "teker1");
			wheel1();
		}
	}
	/// <summary>
	/// Sets all five flags, not just the chosen one, so whichever wheel was shown before is hidden.
	/// </summary>
	public virtual void wheel1(){
		wheel1Obje.active= true;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	public virtual void wheel2(){
		wheel1Obje.active = false;
		wheel2Obje.active = true;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	public virtual void wheel3(){
		wheel1Obje.active= false;
		wheel2Obje.active = false;
		wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	public virtual void wheel4(){
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active= true;
		wheel5Obje.active = false;
	}
	public virtual void wheel5(){
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active= true;
	}
}
