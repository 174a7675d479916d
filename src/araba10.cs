/*
 * Keeps one car's saved upgrade levels, paint colour and wheel choice in PlayerPrefs and shows
 * them on this object. Start seeds the starting levels on first run, then UpgradeKontrol reapplies
 * the wheel, the colour and the four upgrade price messages from storage. The four upgrade Kayit
 * methods raise a level, lengthen its bar string and resend the next price to buttonlar. renkKayit
 * and tekerKayit only store a choice, which SonRenk and SonWheel apply later. Update redraws the
 * stat bars from storage every frame.
 */
using UnityEngine;

[System.Serializable]
public class araba10 : MonoBehaviour
{
	/// <summary>
	/// Alternative wheel sets. The wheel1 to wheel5 methods keep exactly one of them active,
	/// matching the saved teker choice.
	/// </summary>
	public GameObject wheel1Obje, wheel2Obje, wheel3Obje, wheel4Obje, wheel5Obje;

	/// <summary>
	/// Each stat (a, h, n, s) has three bar labels. Sari shows the saved, growing bar string, while
	/// Kirmizi and Siyah are rewritten with constant bars in Update.
	/// </summary>
	public TextMesh aKirmizi, hKirmizi, nKirmizi, sKirmizi,
	aSiyah, hSiyah, nSiyah, sSiyah, aSari, hSari, nSari, sSari;

	/// <summary>
	/// Receives the price messages. BroadcastMessage reaches this object and all its children, so
	/// the receiving button scripts can sit anywhere below it.
	/// </summary>
	public GameObject buttonlar;

	/// <summary>
	/// Starting levels written on first run. They must agree with the bar strings seeded in Start,
	/// because bar length and stored level move together.
	/// </summary>
	private int SpeedBaslangic = 10;
	private int AccelerationBaslangic = 12;
	private int HandlingBaslangic = 12;
	private int NitroBaslangic = 10;

	/// <summary>
	/// Upper caps. Each Kayit method stops raising a level once it equals its cap, and the matching
	/// Son method then sends price 0.
	/// </summary>
	private int SpeedMax = 20;
	private int AccelerationMax = 20;
	private int HandlingMax = 20;
	private int NitroMax = 20;

	
	public virtual void Start(){
		// A zero speed level is taken as first run, since PlayerPrefs returns 0 for a missing key.
		// Only the speed key is checked, yet all four levels and bars are seeded together.
		if( PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 0 )
		{
			PlayerPrefs.SetInt("Araba 10 S Upgrade level", SpeedBaslangic);
			PlayerPrefs.SetInt("Araba 10 A Upgrade level", AccelerationBaslangic);
			PlayerPrefs.SetInt("Araba 10 H Upgrade level", HandlingBaslangic);
			PlayerPrefs.SetInt("Araba 10 N Upgrade level", NitroBaslangic);
			
			// Each seeded bar string holds one character per level. Because every purchase appends
			// one character, the string length keeps equal to the stored level.
			PlayerPrefs.SetString("Araba 10 S Sari", "ıııııııııı"); //10
			PlayerPrefs.SetString("Araba 10 A Sari", "ıııııııııııı"); //12
			PlayerPrefs.SetString("Araba 10 H Sari", "ıııııııııııı"); //12
			PlayerPrefs.SetString("Araba 10 N Sari", "ıııııııııı"); //10
		}
		
		// Runs after seeding, so the price lookups see the starting levels rather than 0.
		UpgradeKontrol();

	}

	/// <summary>
	/// Reapplies all saved state: wheel, colour, then the four price messages. Each step reads
	/// storage on its own and touches different objects.
	/// </summary>
	public virtual void UpgradeKontrol(){
		SonWheel();
		SonRenk();
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
		
		}
		
	public virtual void Update () {
		// Yellow bars are re-read from storage every frame, so a purchase shows on the next frame
		// without any separate refresh call.
		aSari.text = PlayerPrefs.GetString("Araba 10 A Sari");
		hSari.text = PlayerPrefs.GetString("Araba 10 H Sari");
		nSari.text = PlayerPrefs.GetString("Araba 10 N Sari");
		sSari.text = PlayerPrefs.GetString("Araba 10 S Sari");
		
		// Constant bars, rewritten each frame whatever the stored levels are.
		sSiyah.text = "ıııııııııııııııııııı";
		aSiyah.text = "ıııııııııııııııııııı";
		hSiyah.text = "ıııııııııııııııııııı";
		nSiyah.text = "ıııııııııııııııııııı";
		
		// Red bars stay at the starting-level lengths no matter how many upgrades are bought.
		sKirmizi.text = "ıııııııııı"; //10
		aKirmizi.text = "ıııııııııııı"; //12
		hKirmizi.text = "ıııııııııııı"; //12
		nKirmizi.text = "ıııııııııı";	//10
	}
	
	
	/*
			UPGRADE KAYDET
				-Yukseltmeleri kaydetmek ve icerigini gunceller de
	*/
	public virtual void SpeedKayit() {
		// Guard against raising past SpeedMax. At the cap the method does nothing, not even a
		// price refresh.
		if( PlayerPrefs.GetInt("Araba 10 S Upgrade level") != SpeedMax) {			
			// Appends one character to the bar, then raises the level by one. For example, level
			// 10 with a 10-character bar becomes level 11 with 11 characters.
			PlayerPrefs.SetString("Araba 10 S Sari", PlayerPrefs.GetString("Araba 10 S Sari") + "ı");
			PlayerPrefs.SetInt("Araba 10 S Upgrade level", PlayerPrefs.GetInt("Araba 10 S Upgrade level") + 1);
			// Sends the price for the newly reached level to the buttons.
			SonSpeed();
		}
	}

	public virtual void SonSpeed() {
		// Price for the next speed upgrade: a level L from 3 to 19 sends 100*(L+1), so level 12
		// sends 1300 and level 19 sends 2000. At the cap of 20, the outer else sends 0.
		if( PlayerPrefs.GetInt("Araba 10 S Upgrade level") != SpeedMax ) {
			// Levels below 3 match no branch, so no message is sent for them.
			if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 3 ) buttonlar.BroadcastMessage("SpeedBuyButton", 400);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 4) buttonlar.BroadcastMessage("SpeedBuyButton", 500);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 5) buttonlar.BroadcastMessage("SpeedBuyButton", 600);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 6) buttonlar.BroadcastMessage("SpeedBuyButton", 700);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 7) buttonlar.BroadcastMessage("SpeedBuyButton", 800);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 8) buttonlar.BroadcastMessage("SpeedBuyButton", 900);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 9) buttonlar.BroadcastMessage("SpeedBuyButton", 1000);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 10) buttonlar.BroadcastMessage("SpeedBuyButton", 1100);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 11) buttonlar.BroadcastMessage("SpeedBuyButton", 1200);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 12) buttonlar.BroadcastMessage("SpeedBuyButton", 1300);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 13) buttonlar.BroadcastMessage("SpeedBuyButton", 1400);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 14) buttonlar.BroadcastMessage("SpeedBuyButton", 1500);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 15) buttonlar.BroadcastMessage("SpeedBuyButton", 1600);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 16) buttonlar.BroadcastMessage("SpeedBuyButton", 1700);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 17) buttonlar.BroadcastMessage("SpeedBuyButton", 1800);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 18) buttonlar.BroadcastMessage("SpeedBuyButton", 1900);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 19) buttonlar.BroadcastMessage("SpeedBuyButton", 2000);
			else if(PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 20) buttonlar.BroadcastMessage("SpeedBuyButton", 0);
		}
		else buttonlar.BroadcastMessage("SpeedBuyButton", 0);
	}
	
	/// <summary>
	/// Same steps as SpeedKayit on the acceleration keys, capped by AccelerationMax. For example,
	/// starting level 12 becomes 13, and the button then receives 1400.
	/// </summary>
	public virtual void AccelerationKayit() {
		if( PlayerPrefs.GetInt("Araba 10 A Upgrade level") != AccelerationMax) {
			PlayerPrefs.SetString("Araba 10 A Sari", PlayerPrefs.GetString("Araba 10 A Sari") + "ı");
			PlayerPrefs.SetInt("Araba 10 A Upgrade level", PlayerPrefs.GetInt("Araba 10 A Upgrade level") + 1);
			SonAcceleration();
		}
	}
	/// <summary>
	/// Same price table as SonSpeed, read from the acceleration level: 100*(L+1) for L from 3 to
	/// 19, and 0 at the cap.
	/// </summary>
	public virtual void SonAcceleration() {
		if( PlayerPrefs.GetInt("Araba 10 A Upgrade level") != AccelerationMax ) {
			if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 3 ) buttonlar.BroadcastMessage("AccelerationBuyButton", 400);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 4) buttonlar.BroadcastMessage("AccelerationBuyButton", 500);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 5) buttonlar.BroadcastMessage("AccelerationBuyButton", 600);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 6) buttonlar.BroadcastMessage("AccelerationBuyButton", 700);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 7) buttonlar.BroadcastMessage("AccelerationBuyButton", 800);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 8) buttonlar.BroadcastMessage("AccelerationBuyButton", 900);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 9) buttonlar.BroadcastMessage("AccelerationBuyButton", 1000);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 10) buttonlar.BroadcastMessage("AccelerationBuyButton", 1100);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 11) buttonlar.BroadcastMessage("AccelerationBuyButton", 1200);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 12) buttonlar.BroadcastMessage("AccelerationBuyButton", 1300);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 13) buttonlar.BroadcastMessage("AccelerationBuyButton", 1400);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 14) buttonlar.BroadcastMessage("AccelerationBuyButton", 1500);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 15) buttonlar.BroadcastMessage("AccelerationBuyButton", 1600);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 16) buttonlar.BroadcastMessage("AccelerationBuyButton", 1700);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 17) buttonlar.BroadcastMessage("AccelerationBuyButton", 1800);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 18) buttonlar.BroadcastMessage("AccelerationBuyButton", 1900);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 19) buttonlar.BroadcastMessage("AccelerationBuyButton", 2000);
			else if(PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 20) buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
		}
		else buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
	}
	
	/// <summary>
	/// Same steps as SpeedKayit on the handling keys, capped by HandlingMax. The seeded level 12
	/// moves to 13 on the first purchase.
	/// </summary>
	public virtual void HandlingKayit() {
		if( PlayerPrefs.GetInt("Araba 10 H Upgrade level") != HandlingMax) {
			PlayerPrefs.SetString("Araba 10 H Sari", PlayerPrefs.GetString("Araba 10 H Sari") + "ı");
			PlayerPrefs.SetInt("Araba 10 H Upgrade level", PlayerPrefs.GetInt("Araba 10 H Upgrade level") + 1);
			SonHandling();
		}
	}
	/// <summary>
	/// Handling price follows the same table: level 13 sends 1400, and reaching 20 sends 0 so the
	/// button shows no further cost.
	/// </summary>
	public virtual void SonHandling() {
		if( PlayerPrefs.GetInt("Araba 10 H Upgrade level") != HandlingMax ) {
			if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 3 ) buttonlar.BroadcastMessage("HandlingBuyButton", 400);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 4) buttonlar.BroadcastMessage("HandlingBuyButton", 500);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 5) buttonlar.BroadcastMessage("HandlingBuyButton", 600);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 6) buttonlar.BroadcastMessage("HandlingBuyButton", 700);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 7) buttonlar.BroadcastMessage("HandlingBuyButton", 800);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 8) buttonlar.BroadcastMessage("HandlingBuyButton", 900);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 9) buttonlar.BroadcastMessage("HandlingBuyButton", 1000);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 10) buttonlar.BroadcastMessage("HandlingBuyButton", 1100);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 11) buttonlar.BroadcastMessage("HandlingBuyButton", 1200);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 12) buttonlar.BroadcastMessage("HandlingBuyButton", 1300);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 13) buttonlar.BroadcastMessage("HandlingBuyButton", 1400);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 14) buttonlar.BroadcastMessage("HandlingBuyButton", 1500);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 15) buttonlar.BroadcastMessage("HandlingBuyButton", 1600);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 16) buttonlar.BroadcastMessage("HandlingBuyButton", 1700);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 17) buttonlar.BroadcastMessage("HandlingBuyButton", 1800);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 18) buttonlar.BroadcastMessage("HandlingBuyButton", 1900);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 19) buttonlar.BroadcastMessage("HandlingBuyButton", 2000);
			else if(PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 20) buttonlar.BroadcastMessage("HandlingBuyButton", 0);
		}
		else buttonlar.BroadcastMessage("HandlingBuyButton", 0);
	}
	
	/// <summary>
	/// Same steps as SpeedKayit on the nitro keys, capped by NitroMax. The seeded level 10 moves to
	/// 11, and the bar grows to 11 characters.
	/// </summary>
	public virtual void NitroKayit() {
		if( PlayerPrefs.GetInt("Araba 10 N Upgrade level") != NitroMax) {
			PlayerPrefs.SetString("Araba 10 N Sari", PlayerPrefs.GetString("Araba 10 N Sari") + "ı");
			PlayerPrefs.SetInt("Araba 10 N Upgrade level", PlayerPrefs.GetInt("Araba 10 N Upgrade level") + 1);
			SonNitro();
		}
	}
	/// <summary>
	/// Nitro price follows the same table: level 11 sends 1200, level 19 sends 2000, and the cap
	/// sends 0.
	/// </summary>
	public virtual void SonNitro() {
		if( PlayerPrefs.GetInt("Araba 10 N Upgrade level") != NitroMax ) {
			if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 3 ) buttonlar.BroadcastMessage("NitroBuyButton", 400);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 4) buttonlar.BroadcastMessage("NitroBuyButton", 500);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 5) buttonlar.BroadcastMessage("NitroBuyButton", 600);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 6) buttonlar.BroadcastMessage("NitroBuyButton", 700);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 7) buttonlar.BroadcastMessage("NitroBuyButton", 800);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 8) buttonlar.BroadcastMessage("NitroBuyButton", 900);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 9) buttonlar.BroadcastMessage("NitroBuyButton", 1000);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 10) buttonlar.BroadcastMessage("NitroBuyButton", 1100);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 11) buttonlar.BroadcastMessage("NitroBuyButton", 1200);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 12) buttonlar.BroadcastMessage("NitroBuyButton", 1300);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 13) buttonlar.BroadcastMessage("NitroBuyButton", 1400);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 14) buttonlar.BroadcastMessage("NitroBuyButton", 1500);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 15) buttonlar.BroadcastMessage("NitroBuyButton", 1600);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 16) buttonlar.BroadcastMessage("NitroBuyButton", 1700);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 17) buttonlar.BroadcastMessage("NitroBuyButton", 1800);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 18) buttonlar.BroadcastMessage("NitroBuyButton", 1900);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 19) buttonlar.BroadcastMessage("NitroBuyButton", 2000);
			else if(PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 20) buttonlar.BroadcastMessage("NitroBuyButton", 0);
		}
		else buttonlar.BroadcastMessage("NitroBuyButton", 0);
	}
	
    /*
			RENK KAYIT
	*/
    public virtual void renkKayit(string GeciciRenk){
        // Only stores the colour key. Nothing is painted until SonRenk or one of the renk methods
        // runs.
        PlayerPrefs.SetString("Son renk araba 10", GeciciRenk);
    }
	
	public virtual void SonRenk () {
		// Maps a stored key from renk1 to renk12 to its method. Any other value, an unset key
		// included, falls through to the else branch.
		if (PlayerPrefs.GetString("Son renk araba 10") == "renk1") renk1();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk2") renk2();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk3") renk3();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk4") renk4();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk5") renk5();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk6") renk6();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk7") renk7();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk8") renk8();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk9") renk9();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk10") renk10();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk11") renk11();
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk12") renk12();
		else {
			// Writes renk5 back before applying it, so later reads find a valid key and take the
			// matching branch directly.
			PlayerPrefs.SetString("Son renk araba 10", "renk5");
			renk5();
		}
	}

	//rgb dönüşümü
	public virtual Color ConvertColor(int r, int g, int b){
		// Scales 0 to 255 channel values into Unity's 0 to 1 range; float division keeps the
		// fractions. For example, (255, 132, 0) gives about (1, 0.518, 0). The three-argument
		// Color sets alpha to 1.
		return new Color( r/255f, g/255f, b/255f);
	}

	//Renk Olayları
	public virtual void renk1()
	{
		// Reading renderer.material gives this renderer its own material instance, so only this
		// car is recoloured. SetColor on _Color and assigning material.color set the same main
		// colour.
		renderer.material.SetColor("_Color", Color.yellow);
	}

	public virtual void renk2()
	{
		// Through ConvertColor this becomes (1, about 0.518, 0).
		renderer.material.color = ConvertColor(255, 132, 0);
	}
	
	public virtual void renk3()
	{
		renderer.material.SetColor("_Color", Color.red);
	}
	
	public virtual void renk4()
	{
		renderer.material.color = ConvertColor(160, 255, 0);
	}
	
	public virtual void renk5()
	{
		// This is the colour applied when no valid choice is stored.
		renderer.material.color = ConvertColor(0, 255, 128);
	}
	
	public virtual void renk6()
	{
		// With ConvertColor this becomes about (0.612, 1, 0.902).
		renderer.material.color = ConvertColor(156, 255, 230);
	}
	
	public virtual void renk7()
	{
		renderer.material.color = ConvertColor(0, 181, 255);
	}
	
	public virtual void renk8()
	{
		// With ConvertColor this becomes about (0.573, 0.278, 1).
		renderer.material.color = ConvertColor(146, 71, 255);
	}
	
	public virtual void renk9()
	{
		renderer.material.SetColor("_Color", Color.magenta);
	}

	public virtual void renk10()
	{
		renderer.material.SetColor("_Color", Color.black);
	}
	
	public virtual void renk11()
	{
		renderer.material.SetColor("_Color", Color.gray);
	}
	
	public virtual void renk12()
	{
		renderer.material.SetColor("_Color", Color.white);
	}


	/*
			TEKER KAYIT
	*/
    public virtual void tekerKayit(string GeciciTeker){
		// Only stores the wheel key. The wheel objects change when SonWheel or one of the wheel
		// methods runs.
		PlayerPrefs.SetString("Son teker araba 10", GeciciTeker);
    }
	
	public virtual void SonWheel () {
			// Maps a stored key from teker1 to teker5 to its wheel method. Any other value falls
			// through to the else branch.
			if (PlayerPrefs.GetString("Son teker araba 10") == "teker1") wheel1();
			else if (PlayerPrefs.GetString("Son teker araba 10") == "teker2") wheel2();
			else if (PlayerPrefs.GetString("Son teker araba 10") == "teker3") wheel3();
			else if (PlayerPrefs.GetString("Son teker araba 10") == "teker4") wheel4();
			else if (PlayerPrefs.GetString("Son teker araba 10") == "teker5") wheel5();
			else {
				// Stores teker1 before applying it, so the next read takes the first branch
				// directly.
				PlayerPrefs.SetString("Son teker araba 10", "teker1");
				wheel1();
			}
	}

	
	//teker olayları.
	public virtual void wheel1(){
		// Each wheel method sets all five objects and enables only its own, so switching from any
		// earlier choice leaves exactly one set visible.
		wheel1Obje.active = true;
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
		wheel1Obje.active = false;
		wheel2Obje.active = false;
        wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	public virtual void wheel4(){
		wheel1Obje.active = false;
		wheel2Obje.active = false;
        wheel3Obje.active = false;
		wheel4Obje.active = true;
		wheel5Obje.active = false;
	}
	
	public virtual void wheel5(){
		wheel1Obje.active = false;
		wheel2Obje.active = false;
        wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = true;
	}

}
