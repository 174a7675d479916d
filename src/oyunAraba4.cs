/*
 * Restores one car's saved look and upgrade levels from PlayerPrefs when the component starts.
 * Start reads keys for the wheel choice, the paint colour and four upgrade levels. Wheel and
 * colour choices switch which of five wheel objects is active and tint this object's material. A
 * missing or unrecognised choice is replaced by a default and written back. Each upgrade level is
 * looked up in a fixed if/else chain, and the matching number is sent to `araba` by SendMessage;
 * levels outside a chain's range send nothing.
 */
using UnityEngine;

[System.Serializable]
public class oyunAraba4 : MonoBehaviour {
	/// <summary>
	/// The wheelN methods set all five of these objects, so exactly one is active after any of them
	/// runs.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;
	/// <summary>
	/// Receives every SendMessage call below. The string argument names the method invoked on its
	/// components.
	/// </summary>
	public GameObject araba;

	private int SpeedMax = 13; //Maksimum Speed
	private int AccelerationMax = 10; //Maksimum Acceleration
	private int HandlingMax = 10;//Maksimum Handling
	private int NitroMax = 9;//Maksimum Nitro

	/// <summary>
	/// Each call reads its own PlayerPrefs key, so none depends on another having run first.
	/// </summary>
	public void Start() {
		SonWheel();
		SonRenk();
		SonSpeed();
		SonAcceleration ();
		SonHandling ();
		SonNitro ();
	}

	/// <summary>
	/// Level 3 sends 7, and each further level adds 0.2, up to 10.4 at level 20; for example, level
	/// 10 gives 7 + 7 × 0.2 = 8.4. A missing key reads as 0, as do levels 0–2, so those send
	/// nothing. The literals 7, 8, 9 and 10 are ints, so at those levels an int rather than a float
	/// is sent.
	/// </summary>
	public void SonSpeed() {
		// The key is read again in every branch, so each comparison sees the value currently
		// stored.
		if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==3)
			araba.SendMessage("SonSpeed",7);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==4)
			araba.SendMessage("SonSpeed",7.2f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==5)
			araba.SendMessage("SonSpeed",7.4f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==6)
			araba.SendMessage("SonSpeed",7.6f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==7)
			araba.SendMessage("SonSpeed",7.8f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==8)
			araba.SendMessage("SonSpeed",8);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==9)
			araba.SendMessage("SonSpeed",8.2f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==10)
			araba.SendMessage("SonSpeed",8.4f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==11)
			araba.SendMessage("SonSpeed",8.6f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==12)
			araba.SendMessage("SonSpeed",8.8f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==13)
			araba.SendMessage("SonSpeed",9);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==14)
			araba.SendMessage("SonSpeed",9.2f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==15)
			araba.SendMessage("SonSpeed",9.4f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==16)
			araba.SendMessage("SonSpeed",9.6f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==17)
			araba.SendMessage("SonSpeed",9.8f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==18)
			araba.SendMessage("SonSpeed",10);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==19)
			araba.SendMessage("SonSpeed",10.2f);
		else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level")==20)
			araba.SendMessage("SonSpeed",10.4f);
	}

	/// <summary>
	/// Sends to "SonFren" rather than a method named after acceleration. Level 3 sends 10, and each
	/// level adds 5, up to 95 at level 20; for example, level 8 gives 10 + 5 × 5 = 35. Every value
	/// here is an int.
	/// </summary>
	public void SonAcceleration() {
		if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==3)
			araba.SendMessage("SonFren",10);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==4)
			araba.SendMessage("SonFren",15);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==5)
			araba.SendMessage("SonFren",20);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==6)
			araba.SendMessage("SonFren",25);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==7)
			araba.SendMessage("SonFren",30);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==8)
			araba.SendMessage("SonFren",35);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==9)
			araba.SendMessage("SonFren",40);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==10)
			araba.SendMessage("SonFren",45);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==11)
			araba.SendMessage("SonFren",50);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==12)
			araba.SendMessage("SonFren",55);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==13)
			araba.SendMessage("SonFren",60);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==14)
			araba.SendMessage("SonFren",65);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==15)
			araba.SendMessage("SonFren",70);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==16)
			araba.SendMessage("SonFren",75);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==17)
			araba.SendMessage("SonFren",80);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==18)
			araba.SendMessage("SonFren",85);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==19)
			araba.SendMessage("SonFren",90);
		else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level")==20)
			araba.SendMessage("SonFren",95);
	}

	/// <summary>
	/// The chain starts at level 5, so levels 0–4 send nothing. The step is uneven: 0.3 at 5, then
	/// 0.6 at 6, then +0.2 per level to 3 at level 18, then +0.1 per level to 3.2 at level 20.
	/// Levels 8, 13 and 18 send int values.
	/// </summary>
	public void SonHandling() {
		if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==5)
			araba.SendMessage("SonHandling",0.3f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==6)
			araba.SendMessage("SonHandling",0.6f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==7)
			araba.SendMessage("SonHandling",0.8f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==8)
			araba.SendMessage("SonHandling",1);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==9)
			araba.SendMessage("SonHandling",1.2f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==10)
			araba.SendMessage("SonHandling",1.4f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==11)
			araba.SendMessage("SonHandling",1.6f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==12)
			araba.SendMessage("SonHandling",1.8f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==13)
			araba.SendMessage("SonHandling",2);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==14)
			araba.SendMessage("SonHandling",2.2f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==15)
			araba.SendMessage("SonHandling",2.4f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==16)
			araba.SendMessage("SonHandling",2.6f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==17)
			araba.SendMessage("SonHandling",2.8f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==18)
			araba.SendMessage("SonHandling",3);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==19)
			araba.SendMessage("SonHandling",3.1f);
		else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level")==20)
			araba.SendMessage("SonHandling",3.2f);
	}

	/// <summary>
	/// Level 3 sends 3, and each level adds 0.5, up to 11.5 at level 20; for example, level 9 gives
	/// 3 + 6 × 0.5 = 6. Whole values are sent as ints and half values as floats.
	/// </summary>
	public void SonNitro() {
		if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==3)
			araba.SendMessage("SonNitro",3);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==4)
			araba.SendMessage("SonNitro",3.5f);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==5)
			araba.SendMessage("SonNitro",4);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==6)
			araba.SendMessage("SonNitro",4.5f);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==7)
			araba.SendMessage("SonNitro",5);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==8)
			araba.SendMessage("SonNitro",5.5f);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==9)
			araba.SendMessage("SonNitro",6);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==10)
			araba.SendMessage("SonNitro",6.5f);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==11)
			araba.SendMessage("SonNitro",7);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==12)
			araba.SendMessage("SonNitro",7.5f);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==13)
			araba.SendMessage("SonNitro",8);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==14)
			araba.SendMessage("SonNitro",8.5f);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==15)
			araba.SendMessage("SonNitro",9);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==16)
			araba.SendMessage("SonNitro",9.5f);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==17)
			araba.SendMessage("SonNitro",10);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==18)
			araba.SendMessage("SonNitro",10.5f);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==19)
			araba.SendMessage("SonNitro",11);
		else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level")==20)
			araba.SendMessage("SonNitro",11.5f);
	}
	
	/// <summary>
	/// Matches the stored string exactly against renk1 to renk12. Any other value, including a key
	/// that was never set, falls through to the else branch.
	/// </summary>
	public void SonRenk() {
		if(PlayerPrefs.GetString("Son renk araba 4")=="renk1")
			renk1();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk2")
			renk2();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk3")
			renk3();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk4")
			renk4();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk5")
			renk5();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk6")
			renk6();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk7")
			renk7();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk8")
			renk8();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk9")
			renk9();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk10")
			renk10();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk11")
			renk11();
		else if(PlayerPrefs.GetString("Son renk araba 4")=="renk12")
			renk12();
		else
		{
			// Stores the default so that later reads of this key find renk8 instead of falling
			// through again.
			PlayerPrefs.SetString("Son renk araba 4","renk8");
			renk8();
		}
	}

	/// <summary>
	/// Maps 0–255 channel values to Unity's 0–1 range. Dividing by 255f forces float division;
	/// integer division would turn every channel below 255 into 0. Alpha is left at 1. For example,
	/// 146 becomes about 0.573.
	/// </summary>
	public Color ConvertColor(int r , int g , int b)
	{
		return new Color(r/255f,g/255f,b/255f);
	}
	
	public void renk1()
	{
		// Reading renderer.material gives this renderer its own material instance, so recolouring
		// does not affect other objects that share the original material.
		renderer.material.SetColor ("_Color", Color.yellow);
	}
	
	public void renk2()
	{
		// Resolves to roughly (1, 0.518, 0).
		renderer.material.color =  ConvertColor(255,132,0);
	}
	
	public void renk3()
	{
		// Setting "_Color" and assigning material.color change the same property, so the two
		// styles used by these methods are interchangeable.
		renderer.material.SetColor ("_Color", Color.red);
	}
	
	public void renk4()
	{
		// Resolves to roughly (0.627, 1, 0).
		renderer.material.color =  ConvertColor(160,255,0);
	}
	
	public void renk5()
	{
		// Resolves to roughly (0, 1, 0.502).
		renderer.material.color =  ConvertColor(0,255,128);
	}
	
	public void renk6()
	{
		// Resolves to roughly (0.612, 1, 0.902).
		renderer.material.color =  ConvertColor(156,255,230);
	}
	
	public void renk7()
	{
		// Resolves to roughly (0, 0.710, 1).
		renderer.material.color =  ConvertColor(0,181,255);
	}
	
	/// <summary>
	/// The colour SonRenk falls back to when no recognised choice is stored.
	/// </summary>
	public void renk8()
	{
		// Resolves to roughly (0.573, 0.278, 1).
		renderer.material.color =  ConvertColor(146,71,255);
	}
	
	public void renk9()
	{
		// Uses a built-in Color constant, so no conversion is needed.
		renderer.material.SetColor ("_Color", Color.magenta);
	}
	
	public void renk10()
	{
		// Uses a built-in Color constant, so no conversion is needed.
		renderer.material.SetColor ("_Color", Color.black);
	}
	
	public void renk11()
	{
		// Uses a built-in Color constant, so no conversion is needed.
		renderer.material.SetColor ("_Color", Color.gray);
	}
	
	public void renk12()
	{
		// Uses a built-in Color constant, so no conversion is needed.
		renderer.material.SetColor("_Color",Color.white);
	}
	
	/// <summary>
	/// Matches teker1 to teker5 exactly; anything else, including an unset key, resets the choice
	/// to teker1.
	/// </summary>
	public void SonWheel() {
		if(PlayerPrefs.GetString("Son teker araba 4")=="teker1")
			wheel1();
		else if(PlayerPrefs.GetString("Son teker araba 4")=="teker2")
			wheel2();
		else if(PlayerPrefs.GetString("Son teker araba 4")=="teker3")
			wheel3();
		else if(PlayerPrefs.GetString("Son teker araba 4")=="teker4")
			wheel4();
		else if(PlayerPrefs.GetString("Son teker araba 4")=="teker5")
			wheel5();
		else
		{
			// Writes the default back so the saved choice matches the wheel actually shown.
			PlayerPrefs.SetString("Son teker araba 4","teker1");
			wheel1();
		}
	}

	/// <summary>
	/// Every wheel method sets all five objects, not just the one it enables, so a previously
	/// active wheel is always switched off. Each object must be assigned, or the method fails
	/// before finishing.
	/// </summary>
	public void wheel1()
	{
		wheel1Obje.active = true;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	/// <summary>
	/// Like wheel1, this enables only the second wheel object and disables the other four.
	/// </summary>
	public void wheel2()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = true;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	/// <summary>
	/// Like wheel1, this enables only the third wheel object and disables the other four.
	/// </summary>
	public void wheel3()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	/// <summary>
	/// Like wheel1, this enables only the fourth wheel object and disables the other four.
	/// </summary>
	public void wheel4()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = true;
		wheel5Obje.active = false;
	}
	
	/// <summary>
	/// Like wheel1, this enables only the fifth wheel object and disables the other four.
	/// </summary>
	public void wheel5()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = true;
	}
}
