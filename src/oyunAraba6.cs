/*
 * Restores car 6's saved look and tuning when the object starts, using values stored in
 * PlayerPrefs. Start first shows one of five wheel objects and tints this object's material. It
 * then sends four upgrade values (speed, acceleration, handling and nitro) to the araba object.
 * Each stat method maps its stored level through a fixed ladder to a number and passes it by
 * SendMessage. If a wheel or color value is missing or unknown, a default is written back to
 * PlayerPrefs, so both keys hold a known choice after Start.
 */
using UnityEngine;

/// <summary>
/// The methods use the public object fields without null checks, so wheel1Obje through wheel5Obje
/// and araba must reference objects before Start runs.
/// </summary>
[System.Serializable]

public class oyunAraba6 : MonoBehaviour {

	/// <summary>
	/// These are alternative wheel models, and each wheelN method leaves exactly one of them
	/// active.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;

	/// <summary>
	/// Every stat message goes to this object. SendMessage calls the named method on each script
	/// attached to it, and by default Unity logs an error when no script has that method.
	/// </summary>
	public GameObject araba;

	private int SpeedMax = 13;
	private int AccelerationMax = 9;
	private int HandlingMax = 12;
	private int NitroMax = 10;

	/// <summary>
	/// Runs once, when the component is first enabled: it applies the saved wheels and color, then
	/// sends the four stat values.
	/// </summary>
	public virtual void Start ()
	{
		SonWheel ();
		SonRenk ();
		SonSpeed ();
		SonAcceleration ();
		SonHandling ();
		SonNitro ();
	}

	/// <summary>
	/// The speed ladder starts at 7 for level 3 and adds 0.2 per level. So level 10 sends 8.4 and
	/// level 20 sends 10.4 (7 + 0.2 × 17). A missing key reads as 0, and like levels 1, 2 or
	/// anything above 20, it sends no message.
	/// </summary>
	public virtual void SonSpeed () {
		// The same key is read again in each branch, and the first level that matches picks the
		// value.
		if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 3) {
			araba.SendMessage ("SonSpeed", 7);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 4) {
			araba.SendMessage ("SonSpeed", 7.2f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 5) {
			araba.SendMessage ("SonSpeed", 7.4f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 6) {
			araba.SendMessage ("SonSpeed", 7.6f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 7) {
			araba.SendMessage ("SonSpeed", 7.8f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 8) {
			araba.SendMessage ("SonSpeed", 8);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 9) {
			araba.SendMessage ("SonSpeed", 8.2f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 10) {
			araba.SendMessage ("SonSpeed", 8.4f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 11) {
			araba.SendMessage ("SonSpeed", 8.6f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 12) {
			araba.SendMessage ("SonSpeed", 8.8f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 13) {
			araba.SendMessage ("SonSpeed", 9);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 14) {
			araba.SendMessage ("SonSpeed", 9.2f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 15) {
			araba.SendMessage ("SonSpeed", 9.4f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 16) {
			araba.SendMessage ("SonSpeed", 9.6f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 17) {
			araba.SendMessage ("SonSpeed", 9.8f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 18) {
			araba.SendMessage ("SonSpeed", 10);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 19) {
			araba.SendMessage ("SonSpeed", 10.2f);
		} else if (PlayerPrefs.GetInt ("Araba 6 S Upgrade level") == 20) {
			araba.SendMessage ("SonSpeed", 10.4f);
		} 
	}

	/// <summary>
	/// The acceleration level is sent under the message name SonFren. The value is 10 at level 3
	/// plus 5 per level, so level 20 sends 95 (10 + 5 × 17). Levels outside 3 to 20 send nothing.
	/// </summary>
	public virtual void SonAcceleration () {
		if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 3) {
			araba.SendMessage ("SonFren", 10);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 4) {
			araba.SendMessage ("SonFren", 15);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 5) {
			araba.SendMessage ("SonFren", 20);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 6) {
			araba.SendMessage ("SonFren", 25);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 7) {
			araba.SendMessage ("SonFren", 30);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 8) {
			araba.SendMessage ("SonFren", 35);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 9) {
			araba.SendMessage ("SonFren", 40);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 10) {
			araba.SendMessage ("SonFren", 45);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 11) {
			araba.SendMessage ("SonFren", 50);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 12) {
			araba.SendMessage ("SonFren", 55);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 13) {
			araba.SendMessage ("SonFren", 60);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 14) {
			araba.SendMessage ("SonFren", 65);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 15) {
			araba.SendMessage ("SonFren", 70);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 16) {
			araba.SendMessage ("SonFren", 75);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 17) {
			araba.SendMessage ("SonFren", 80);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 18) {
			araba.SendMessage ("SonFren", 85);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 19) {
			araba.SendMessage ("SonFren", 90);
		} else if (PlayerPrefs.GetInt ("Araba 6 A Upgrade level") == 20) {
			araba.SendMessage ("SonFren", 95);
		} 
	}

	/// <summary>
	/// The handling ladder starts later, at level 5 with 0.3. Level 6 jumps to 0.6, then steps of
	/// 0.2 reach 3 at level 18 (0.8 + 0.2 × 11). The last two levels add only 0.1 each, ending at
	/// 3.2 for level 20. Levels below 5 or above 20 send nothing.
	/// </summary>
	public virtual void SonHandling () {
		if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 5) {
			araba.SendMessage ("SonHandling", 0.3f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 6) {
			araba.SendMessage ("SonHandling", 0.6f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 7) {
			araba.SendMessage ("SonHandling", 0.8f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 8) {
			araba.SendMessage ("SonHandling", 1);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 9) {
			araba.SendMessage ("SonHandling", 1.2f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 10) {
			araba.SendMessage ("SonHandling", 1.4f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 11) {
			araba.SendMessage ("SonHandling", 1.6f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 12) {
			araba.SendMessage ("SonHandling", 1.8f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 13) {
			araba.SendMessage ("SonHandling", 2);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 14) {
			araba.SendMessage ("SonHandling", 2.2f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 15) {
			araba.SendMessage ("SonHandling", 2.4f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 16) {
			araba.SendMessage ("SonHandling", 2.6f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 17) {
			araba.SendMessage ("SonHandling", 2.8f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 18) {
			araba.SendMessage ("SonHandling", 3);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 19) {
			araba.SendMessage ("SonHandling", 3.1f);
		} else if (PlayerPrefs.GetInt ("Araba 6 H Upgrade level") == 20) {
			araba.SendMessage ("SonHandling", 3.2f);
		} 
	}

	/// <summary>
	/// Nitro is 3 at level 3 plus 0.5 per level. For example, level 9 sends 6 and level 20 sends
	/// 11.5. Levels outside 3 to 20 send nothing.
	/// </summary>
	public virtual void SonNitro () {
		if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 3) {
			araba.SendMessage ("SonNitro", 3);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 4) {
			araba.SendMessage ("SonNitro", 3.5f);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 5) {
			araba.SendMessage ("SonNitro", 4);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 6) {
			araba.SendMessage ("SonNitro", 4.5f);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 7) {
			araba.SendMessage ("SonNitro", 5);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 8) {
			araba.SendMessage ("SonNitro", 5.5f);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 9) {
			araba.SendMessage ("SonNitro", 6);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 10) {
			araba.SendMessage ("SonNitro", 6.5f);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 11) {
			araba.SendMessage ("SonNitro", 7);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 12) {
			araba.SendMessage ("SonNitro", 7.5f);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 13) {
			araba.SendMessage ("SonNitro", 8);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 14) {
			araba.SendMessage ("SonNitro", 8.5f);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 15) {
			araba.SendMessage ("SonNitro", 9);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 16) {
			araba.SendMessage ("SonNitro", 9.5f);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 17) {
			araba.SendMessage ("SonNitro", 10);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 18) {
			araba.SendMessage ("SonNitro", 10.5f);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 19) {
			araba.SendMessage ("SonNitro", 11);
		} else if (PlayerPrefs.GetInt ("Araba 6 N Upgrade level") == 20) {
			araba.SendMessage ("SonNitro", 11.5f);
		} 
	}

	/// <summary>
	/// Compares the saved string exactly, case included, against renk1 to renk12 and calls the
	/// method of the same name.
	/// </summary>
	public virtual void SonRenk ()
	{
		if (PlayerPrefs.GetString ("Son renk araba 6") == "renk1") {
			renk1 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk2") {
			renk2 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk3") {
			renk3 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk4") {
			renk4 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk5") {
			renk5 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk6") {
			renk6 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk7") {
			renk7 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk8") {
			renk8 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk9") {
			renk9 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk10") {
			renk10 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk11") {
			renk11 ();
		} else if (PlayerPrefs.GetString ("Son renk araba 6") == "renk12") {
			renk12 ();
		} else {
			// Writing renk1 back keeps the stored choice in step with the color that is shown. As
			// with any PlayerPrefs write, it is kept on disk once Unity saves the preferences.
			PlayerPrefs.SetString ("Son renk araba 6", "renk1");
			renk1 ();
		}
	}

	/// <summary>
	/// Turns 0 to 255 channel values into Unity's 0 to 1 floats. The division uses 255f because
	/// integer division would give 0 for every channel below 255. For example, (255, 132, 0)
	/// becomes (1, about 0.518, 0). Alpha is left at 1, and inputs are not clamped.
	/// </summary>
	public virtual Color ConvertColor (int r, int g, int b)
	{
		return new Color (r / 255f, g / 255f, b / 255f);
	}

	public virtual void renk1 () {
		// Renderer.material gives this renderer its own material instance, so the tint does not
		// reach other objects that share the material asset. SetColor on "_Color" and the
		// material.color setter used by other methods write the same property.
		renderer.material.SetColor ("_Color", Color.yellow);
	}

	public virtual void renk2 () {
		// Through ConvertColor this becomes about (1, 0.518, 0).
		renderer.material.color = ConvertColor (255, 132, 0);
	}

	public virtual void renk3 () {
		renderer.material.SetColor ("_Color", Color.red);
	}

	public virtual void renk4 () {
		// Works out to about (0.627, 1, 0).
		renderer.material.color = ConvertColor (160, 255, 0);
	}

	public virtual void renk5 () {
		renderer.material.color = ConvertColor (0, 255, 128);
	}

	public virtual void renk6 () {
		// Works out to about (0.612, 1, 0.902).
		renderer.material.color = ConvertColor (156, 255, 230);
	}

	public virtual void renk7 () {
		// Works out to about (0, 0.710, 1).
		renderer.material.color = ConvertColor (0, 181, 255);
	}

	public virtual void renk8 () {
		// Works out to about (0.573, 0.278, 1).
		renderer.material.color = ConvertColor (146, 71, 255);
	}

	public virtual void renk9 () {
		renderer.material.SetColor ("_Color", Color.magenta);
	}

	public virtual void renk10 () {
		renderer.material.SetColor ("_Color", Color.black);
	}

	public virtual void renk11 () {
		renderer.material.SetColor ("_Color", Color.gray);
	}

	public virtual void renk12 () {
		renderer.material.SetColor ("_Color", Color.white);
	}

	/// <summary>
	/// Follows the same pattern as SonRenk, with teker1 to teker5 selecting the wheel methods by
	/// number.
	/// </summary>
	public virtual void SonWheel () {
		if (PlayerPrefs.GetString ("Son teker araba 6") == "teker1") {
			wheel1 ();
		} else if (PlayerPrefs.GetString ("Son teker araba 6") == "teker2") {
			wheel2 ();
		} else if (PlayerPrefs.GetString ("Son teker araba 6") == "teker3") {
			wheel3 ();
		} else if (PlayerPrefs.GetString ("Son teker araba 6") == "teker4") {
			wheel4 ();
		} else if (PlayerPrefs.GetString ("Son teker araba 6") == "teker5") {
			wheel5 ();
		} else {
			// An unknown or missing value is stored as teker1, and the first wheel set is shown.
			PlayerPrefs.SetString ("Son teker araba 6", "teker1");
			wheel1 ();
		}
	}
	
	/// <summary>
	/// Each wheel method sets all five flags, not just the new one. The previous choice is switched
	/// off whatever state the objects were in, so calling these in any order leaves exactly one
	/// wheel visible.
	/// </summary>
	public virtual void wheel1 () {
		wheel1Obje.active = true;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	/// <summary>
	/// Shows only the second wheel set, so exactly one wheel model is visible.
	/// </summary>
	public virtual void wheel2 () {
		wheel1Obje.active = false;
		wheel2Obje.active = true;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	/// <summary>
	/// Shows only the third wheel set, with the other four switched off.
	/// </summary>
	public virtual void wheel3 () {
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}
	
	/// <summary>
	/// Shows only the fourth wheel set, with the other four switched off.
	/// </summary>
	public virtual void wheel4 () {
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = true;
		wheel5Obje.active = false;
	}
	
	/// <summary>
	/// Shows only the fifth wheel set. This is the last choice SonWheel accepts, so any higher
	/// teker value falls back to wheel1.
	/// </summary>
	public virtual void wheel5 () {
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = true;
	}

}
