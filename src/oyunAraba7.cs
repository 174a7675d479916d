/*
 * Applies the saved customisation and upgrade choices for car 7 when the object starts, reading
 * everything from PlayerPrefs. Start first picks which of five wheel objects is shown and tints
 * this object's material from the saved colour key. It then turns four saved upgrade levels into
 * numbers and passes each one by SendMessage to the araba object, whose receiving methods decide
 * what the numbers mean. Missing or unrecognised wheel and colour keys are reset to a default and
 * written back, while upgrade levels outside the listed ranges send nothing at all.
 */
using UnityEngine;

[System.Serializable]
public  class oyunAraba7 :  MonoBehaviour
{
	/// <summary>
	/// Five alternative wheel sets assigned in the Inspector; the wheel methods keep exactly one of
	/// them active, so all five must be assigned or the wheel methods fail on the first null one.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;


	/// <summary>
	/// Receiver of every stat message; each message name must match a method on a component of this
	/// object, and Unity's default SendMessage options log an error when no receiver is found.
	/// </summary>
	public GameObject araba;

	int SpeedMax = 14;      
	int AccelerationMax = 11;
	int HandlingMax = 11;   
	int NitroMax = 11;      

	/// <summary>
	/// Looks and stats are independent here: each call reads its own PlayerPrefs key and nothing is
	/// shared between them, so reordering these calls changes nothing within this class.
	/// </summary>
	public virtual void  Start (){
		SonWheel ();
		SonRenk ();
		SonSpeed ();
		SonAcceleration ();
		SonHandling ();
		SonNitro ();
	}

	/// <summary>
	/// Maps the speed level to 7 + 0.2 × (level − 3); for example level 10 gives 7 + 0.2 × 7 = 8.4.
	/// Levels below 3, above 20, or a missing key (GetInt returns 0) send no message, so the
	/// receiver keeps whatever value it already had.
	/// </summary>
	public virtual void  SonSpeed (){
		if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 3) {
			araba.SendMessage("SonSpeed", 7);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 4) {
			araba.SendMessage("SonSpeed", 7.2f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 5) {
			araba.SendMessage("SonSpeed", 7.4f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 6) {
			araba.SendMessage("SonSpeed", 7.6f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 7) {
			araba.SendMessage("SonSpeed", 7.8f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 8) {
			araba.SendMessage("SonSpeed", 8);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 9) {
			araba.SendMessage("SonSpeed", 8.2f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 10){
			araba.SendMessage("SonSpeed", 8.4f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 11) {
			araba.SendMessage("SonSpeed", 8.6f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 12){
			araba.SendMessage("SonSpeed", 8.8f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 13) {
			araba.SendMessage("SonSpeed", 9);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 14) {
			araba.SendMessage("SonSpeed", 9.2f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 15) {
			araba.SendMessage("SonSpeed", 9.4f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 16) {
			araba.SendMessage("SonSpeed", 9.6f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 17) {
			araba.SendMessage("SonSpeed", 9.8f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 18) {
			araba.SendMessage("SonSpeed", 10);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 19) {
			araba.SendMessage("SonSpeed", 10.2f);
		} else if (PlayerPrefs.GetInt ("Araba 7 S Upgrade level") == 20) {
			araba.SendMessage("SonSpeed", 10.4f);
		}
	}

	/// <summary>
	/// Reads the A level but sends it under the SonFren message name, with value 10 + 5 × (level −
	/// 3); level 3 gives 10 and level 20 gives 95. Outside 3 to 20 nothing is sent.
	/// </summary>
	public virtual void  SonAcceleration (){
		if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 3) {
			araba.SendMessage("SonFren", 10);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 4) {
			araba.SendMessage("SonFren", 15);  
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 5) {
			araba.SendMessage("SonFren", 20);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 6) {
			araba.SendMessage("SonFren", 25);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 7) {
			araba.SendMessage("SonFren", 30);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 8) {
			araba.SendMessage("SonFren", 35);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 9) {
			araba.SendMessage("SonFren", 40);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 10){
			araba.SendMessage("SonFren", 45);  
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 11) {
			araba.SendMessage("SonFren", 50);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 12){
			araba.SendMessage("SonFren", 55);  
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 13) {
			araba.SendMessage("SonFren", 60);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 14) {
			araba.SendMessage("SonFren", 65);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 15) {
			araba.SendMessage("SonFren", 70);   
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 16) {
			araba.SendMessage("SonFren", 75);    
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 17) {
			araba.SendMessage("SonFren", 80);     
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 18) {
			araba.SendMessage("SonFren", 85);     
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 19) {
			araba.SendMessage("SonFren", 90);      
		} else if (PlayerPrefs.GetInt ("Araba 7 A Upgrade level") == 20) {
			araba.SendMessage("SonFren", 95);      
		}
	}

	/// <summary>
	/// Handling starts two levels later than the other stats: levels 3 and 4 send nothing. From
	/// level 5 the steps are uneven: 0.3 and 0.6, then +0.2 per level up to 3.0 at level 18, then
	/// +0.1 for levels 19 and 20, ending at 3.2.
	/// </summary>
	public virtual void  SonHandling (){
		if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 5) {
			araba.SendMessage("SonHandling", 0.3f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 6) {
			araba.SendMessage("SonHandling", 0.6f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 7) {
			araba.SendMessage("SonHandling", 0.8f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 8) {
			araba.SendMessage("SonHandling", 1);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 9) {
			araba.SendMessage("SonHandling", 1.2f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 10){
			araba.SendMessage("SonHandling", 1.4f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 11) {
			araba.SendMessage("SonHandling", 1.6f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 12) {
			araba.SendMessage("SonHandling", 1.8f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 13) {
			araba.SendMessage("SonHandling", 2);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 14) {
			araba.SendMessage("SonHandling", 2.2f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 15) {
			araba.SendMessage("SonHandling", 2.4f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 16) {
			araba.SendMessage("SonHandling", 2.6f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 17) {
			araba.SendMessage("SonHandling", 2.8f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 18) {
			araba.SendMessage("SonHandling", 3);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 19) {
			araba.SendMessage("SonHandling", 3.1f);
		} else if (PlayerPrefs.GetInt ("Araba 7 H Upgrade level") == 20) {
			araba.SendMessage("SonHandling", 3.2f);
		}
	}

	/// <summary>
	/// Maps the nitro level to 3 + 0.5 × (level − 3); for example level 12 gives 3 + 4.5 = 7.5 and
	/// level 20 gives 11.5. Values outside 3 to 20 send nothing.
	/// </summary>
	public virtual void  SonNitro (){
		if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 3) {
			araba.SendMessage("SonNitro", 3);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 4) {
			araba.SendMessage("SonNitro", 3.5f);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 5) {
			araba.SendMessage("SonNitro", 4);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 6) {
			araba.SendMessage("SonNitro", 4.5f);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 7) {
			araba.SendMessage("SonNitro", 5);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 8) {
			araba.SendMessage("SonNitro", 5.5f);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 9) {
			araba.SendMessage("SonNitro", 6);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 10){
			araba.SendMessage("SonNitro", 6.5f);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 11) {
			araba.SendMessage("SonNitro", 7);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 12) {
			araba.SendMessage("SonNitro", 7.5f);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 13) {
			araba.SendMessage("SonNitro", 8);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 14) {
			araba.SendMessage("SonNitro", 8.5f);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 15) {
			araba.SendMessage("SonNitro", 9);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 16) {
			araba.SendMessage("SonNitro", 9.5f);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 17) {
			araba.SendMessage("SonNitro", 10);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 18) {
			araba.SendMessage("SonNitro", 10.5f);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 19) {
			araba.SendMessage("SonNitro", 11);
		} else if (PlayerPrefs.GetInt ("Araba 7 N Upgrade level") == 20) {
			araba.SendMessage("SonNitro", 11.5f);
		}
	}

	/// <summary>
	/// Looks up the saved colour name and applies the matching renk method; the stored string must
	/// be exactly "renk1" to "renk12", because the comparison is case-sensitive and exact.
	/// </summary>
	public virtual void  SonRenk (){
		if (PlayerPrefs.GetString ("Son renk araba 7") == "renk1") {
			renk1();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk2") {
			renk2();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk3") {
			renk3();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk4") {
			renk4();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk5") {
			renk5();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk6") {
			renk6();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk7") {
			renk7();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk8") {
			renk8();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk9") {
			renk9();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk10") {
			renk10();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk11") {
			renk11();
		} else if (PlayerPrefs.GetString ("Son renk araba 7") == "renk12") {
			renk12();
		}else{
			PlayerPrefs.SetString ("Son renk araba 7", "renk6");
			renk6();
		}
	}

	/// <summary>
	/// Turns 0–255 channel values into Unity's 0–1 range by dividing by 255f; for example (255,
	/// 132, 0) becomes (1, about 0.518, 0). The three-argument Color constructor sets alpha to 1,
	/// and the float division keeps the fractions instead of truncating them to 0.
	/// </summary>
	public virtual Color ConvertColor ( int r ,   int g ,   int b  ){
		return new Color(r/255f,g/255f,b/255f);
	}

	/// <summary>
	/// Each renk method recolours this GameObject's own renderer, not araba. Reading
	/// renderer.material gives this renderer its own material instance, so other objects that share
	/// the material are not tinted.
	/// </summary>
	public virtual void  renk1 (){
		renderer.material.SetColor ("_Color", Color.yellow);
	}

	public virtual void  renk2 (){
		// Assigning material.color sets the same _Color shader property that the SetColor calls
		// use, so both styles affect the same value.
		renderer.material.color = ConvertColor (255, 132, 0);
	}

	public virtual void  renk3 (){
		renderer.material.SetColor ("_Color", Color.red);
	}

	public virtual void  renk4 (){
		renderer.material.color = ConvertColor (160, 255, 0);
	}

	public virtual void  renk5 (){
		renderer.material.color = ConvertColor (0, 255, 128); 
	}

	public virtual void  renk6 (){
		// renk6 is the fallback colour that SonRenk applies and stores when the saved name is
		// missing or unknown.
		renderer.material.color = ConvertColor (156, 255, 230); 
	}

	public virtual void  renk7 (){
		renderer.material.color = ConvertColor (0, 181, 255); 
	}

	public virtual void  renk8 (){
		renderer.material.color = ConvertColor (146, 71, 255); 
	}

	public virtual void  renk9 (){
		renderer.material.SetColor ("_Color", Color.magenta);
	}

	public virtual void  renk10 (){
		renderer.material.SetColor ("_Color", Color.black); 
	}

	public virtual void  renk11 (){
		renderer.material.SetColor ("_Color", Color.gray);
	}

	public virtual void  renk12 (){
		renderer.material.SetColor ("_Color", Color.white);
	}

	/// <summary>
	/// Same pattern as SonRenk, for wheels: the saved name must be exactly "teker1" to "teker5".
	/// </summary>
	public virtual void  SonWheel (){
		if (PlayerPrefs.GetString ("Son teker araba 7") == "teker1") {
			wheel1 ();
		} else if (PlayerPrefs.GetString ("Son teker araba 7") == "teker2") {
			wheel2 ();
		} else if (PlayerPrefs.GetString ("Son teker araba 7") == "teker3") {
			wheel3 ();
		} else if (PlayerPrefs.GetString ("Son teker araba 7") == "teker4") {
			wheel4 ();
		} else if (PlayerPrefs.GetString ("Son teker araba 7") == "teker5") {
			wheel5 ();
		} else {
			// A missing or unknown wheel name is reset to "teker1" and stored, so the first wheel
			// set is the default.
			PlayerPrefs.SetString ("Son teker araba 7", "teker1");
			wheel1 ();
		}
	}

	/// <summary>
	/// Each wheel method sets all five flags, not only the chosen one, so whichever set was active
	/// before is switched off and exactly one set stays visible.
	/// </summary>
	public virtual void  wheel1 (){
		wheel1Obje.active = true;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void  wheel2 (){
		wheel1Obje.active = false;
		wheel2Obje.active = true;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void  wheel3 (){
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void  wheel4 (){
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = true;
		wheel5Obje.active = false;
	}

	public virtual void  wheel5 (){
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = true;
	}


	public virtual void  Main (){}
}
