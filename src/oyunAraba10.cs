/*
 * Restores a vehicle's saved setup when the scene starts by reading a wheel choice, a paint colour
 * and four upgrade levels from PlayerPrefs. Start applies the wheel and colour first, then runs
 * the four stat methods. Each stat method maps a stored integer level to a number and passes it by
 * SendMessage to the araba object. A stored wheel or colour name that matches no known option is
 * overwritten in PlayerPrefs with a default before being applied. A stat level outside a method's
 * table sends nothing, so the receiver keeps the value it already had.
 */
using UnityEngine;

[System.Serializable]
public class oyunAraba10 : MonoBehaviour {

	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje; // fiziksel değerler
	
	/// <summary>
	/// Receiver of every stat message. It must be assigned in the inspector, or SendMessage throws
	/// NullReferenceException whenever a stored level falls inside a table.
	/// </summary>
	public GameObject araba;
	// upgrade değerleri
	private int SpeedMax = 8;
	private int AccelerationMax = 9;
	private int HandlingMax = 12;
	private int NitroMax = 8;
	
	/// <summary>
	/// Every step reads PlayerPrefs afresh, so a new wheel, colour or level saved elsewhere takes
	/// effect only when Start runs again or a Son method is called directly.
	/// </summary>
	public virtual void Start () {
		SonWheel();
		SonRenk();
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
	}
	
	/// <summary>
	/// Speed rises by 0.2 per level from 7 at level 3 to 10.4 at level 20, i.e. 7 + (level − 3) ×
	/// 0.2. For example, level 10 gives 7 + 7 × 0.2 = 8.4. Levels below 3, including an unsaved
	/// key, send nothing.
	/// </summary>
	public virtual void SonSpeed () {
		if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 3) {
			// SendMessage calls a method named SonSpeed on each component of araba. If no
			// component has one, Unity logs an error instead of throwing.
			araba.SendMessage("SonSpeed", 7);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 4) {
			araba.SendMessage("SonSpeed", 7.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 5) {
			araba.SendMessage("SonSpeed", 7.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 6) {
			araba.SendMessage("SonSpeed", 7.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 7) {
			araba.SendMessage("SonSpeed", 7.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 8) {
			araba.SendMessage("SonSpeed", 8);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 9) {
			araba.SendMessage("SonSpeed", 8.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 10) {
			araba.SendMessage("SonSpeed", 8.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 11) {
			araba.SendMessage("SonSpeed", 8.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 12) {
			araba.SendMessage("SonSpeed", 8.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 13) {
			araba.SendMessage("SonSpeed", 9);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 14) {
			araba.SendMessage("SonSpeed", 9.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 15) {
			araba.SendMessage("SonSpeed", 9.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 16) {
			araba.SendMessage("SonSpeed", 9.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 17) {
			araba.SendMessage("SonSpeed", 9.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 18) {
			araba.SendMessage("SonSpeed", 10);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 19) {
			araba.SendMessage("SonSpeed", 10.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 S Upgrade level") == 20) {
			araba.SendMessage("SonSpeed", 10.4f);
		}
	}
	
	/// <summary>
	/// This method sends the message SonFren, not SonAcceleration, so the receiver must handle that
	/// name. The value is 5 × (level − 1), from 10 at level 3 to 95 at level 20. For example, level
	/// 8 gives 5 × 7 = 35.
	/// </summary>
	public virtual void SonAcceleration () {
		if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 3) {
			araba.SendMessage("SonFren", 10);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 4) {
			araba.SendMessage("SonFren", 15);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 5) {
			araba.SendMessage("SonFren", 20);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 6) {
			araba.SendMessage("SonFren", 25);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 7) {
			araba.SendMessage("SonFren", 30);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 8) {
			araba.SendMessage("SonFren", 35);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 9) {
			araba.SendMessage("SonFren", 40);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 10) {
			araba.SendMessage("SonFren", 45);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 11) {
			araba.SendMessage("SonFren", 50);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 12) {
			araba.SendMessage("SonFren", 55);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 13) {
			araba.SendMessage("SonFren", 60);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 14) {
			araba.SendMessage("SonFren", 65);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 15) {
			araba.SendMessage("SonFren", 70);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 16) {
			araba.SendMessage("SonFren", 75);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 17) {
			araba.SendMessage("SonFren", 80);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 18) {
			araba.SendMessage("SonFren", 85);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 19) {
			araba.SendMessage("SonFren", 90);
		}
		else if (PlayerPrefs.GetInt("Araba 10 A Upgrade level") == 20) {
			araba.SendMessage("SonFren", 95);
		}
	}
	
	/// <summary>
	/// The handling table starts at level 5, two levels later than the other stats, so levels 3 and
	/// 4 send nothing here. Values climb 0.3, 0.6, 0.8, then add 0.2 per level up to 3 at level 18.
	/// </summary>
	public virtual void SonHandling () {
		if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 5) {
			araba.SendMessage("SonHandling", 0.3f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 6) {
			araba.SendMessage("SonHandling", 0.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 7) {
			araba.SendMessage("SonHandling", 0.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 8) {
			araba.SendMessage("SonHandling", 1);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 9) {
			araba.SendMessage("SonHandling", 1.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 10) {
			araba.SendMessage("SonHandling", 1.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 11) {
			araba.SendMessage("SonHandling", 1.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 12) {
			araba.SendMessage("SonHandling", 1.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 13) {
			araba.SendMessage("SonHandling", 2);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 14) {
			araba.SendMessage("SonHandling", 2.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 15) {
			araba.SendMessage("SonHandling", 2.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 16) {
			araba.SendMessage("SonHandling", 2.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 17) {
			araba.SendMessage("SonHandling", 2.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 18) {
			araba.SendMessage("SonHandling", 3);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 19) {
			// The step shrinks to 0.1 for the last two levels, so level 20 tops out at 3.2 instead
			// of 3.4.
			araba.SendMessage("SonHandling", 3.1f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 H Upgrade level") == 20) {
			araba.SendMessage("SonHandling", 3.2f);
		}
	}
	
	/// <summary>
	/// Nitro rises by 0.5 per level: 3 + (level − 3) × 0.5, from 3 at level 3 to 11.5 at level 20.
	/// For example, level 12 gives 3 + 9 × 0.5 = 7.5.
	/// </summary>
	public virtual void SonNitro () {
		if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 3) {
			araba.SendMessage("SonNitro", 3);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 4) {
			araba.SendMessage("SonNitro", 3.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 5) {
			araba.SendMessage("SonNitro", 4);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 6) {
			araba.SendMessage("SonNitro", 4.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 7) {
			araba.SendMessage("SonNitro", 5);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 8) {
			araba.SendMessage("SonNitro", 5.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 9) {
			araba.SendMessage("SonNitro", 6);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 10) {
			araba.SendMessage("SonNitro", 6.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 11) {
			araba.SendMessage("SonNitro", 7);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 12) {
			araba.SendMessage("SonNitro", 7.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 13) {
			araba.SendMessage("SonNitro", 8);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 14) {
			araba.SendMessage("SonNitro", 8.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 15) {
			araba.SendMessage("SonNitro", 9);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 16) {
			araba.SendMessage("SonNitro", 9.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 17) {
			araba.SendMessage("SonNitro", 10);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 18) {
			araba.SendMessage("SonNitro", 10.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 19) {
			araba.SendMessage("SonNitro", 11);
		}
		else if (PlayerPrefs.GetInt("Araba 10 N Upgrade level") == 20) {
			araba.SendMessage("SonNitro", 11.5f);
		}
	} // renkler
	
	/// <summary>
	/// The saved name is compared exactly, including case, against renk1 to renk12, and the
	/// matching method recolours this object's renderer.
	/// </summary>
	public virtual void SonRenk () {
		if (PlayerPrefs.GetString("Son renk araba 10") == "renk1") {
			renk1();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk2") {
			renk2();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk3") {
			renk3();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk4") {
			renk4();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk5") {
			renk5();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk6") {
			renk6();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk7") {
			renk7();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk8") {
			renk8();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk9") {
			renk9();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk10") {
			renk10();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk11") {
			renk11();
		}
		else if (PlayerPrefs.GetString("Son renk araba 10") == "renk12") {
			renk12();
		}
		else {
			// The default is written back first, so later reads of the key find a name that
			// matches.
			PlayerPrefs.SetString("Son renk araba 10", "renk5");
			renk5();
		}
	}
	
	/// <summary>
	/// Converts 0–255 channel values to the 0–1 floats Color expects. The float divisor avoids
	/// integer division, which would give 0 for anything under 255. Alpha comes out as 1 from the
	/// three-argument constructor.
	/// </summary>
	public virtual Color ConvertColor (int r, int g, int b) => new Color(r / 255.0f, g / 255.0f, b / 255.0f);

	public virtual void renk1 () {
		// Setting _Color by name and assigning material.color target the same shader property, so
		// both styles in these methods have the same effect. Reading renderer.material gives this
		// renderer its own material instance, so other objects sharing the asset keep their
		// colour.
		renderer.material.SetColor("_Color", Color.yellow);
	}

	public virtual void renk2 () {

		// This converts to (1, 132/255 ≈ 0.518, 0).
		renderer.material.color = ConvertColor(255, 132, 0);
	}

	public virtual void renk3 () {
		renderer.material.SetColor("_Color", Color.red);
	}

	public virtual void renk4 () {
		renderer.material.color = ConvertColor(160, 255, 0);
	}

	public virtual void renk5 () {

		renderer.material.color = ConvertColor(0, 255, 128);
	}

	public virtual void renk6 () {
		renderer.material.color = ConvertColor(156, 255, 230);
	}

	public virtual void renk7 () {

		renderer.material.color = ConvertColor(0, 181, 255);
	}

	public virtual void renk8 () {

		renderer.material.color = ConvertColor(146, 71, 255);
	}

	public virtual void renk9 () {
		renderer.material.SetColor("_Color", Color.magenta);
	}

	public virtual void renk10 () {
		renderer.material.SetColor("_Color", Color.black);
	}

	public virtual void renk11 () {
		renderer.material.SetColor("_Color", Color.gray);
	}

	public virtual void renk12 () {
		renderer.material.SetColor("_Color", Color.white);
	} // teker

	/// <summary>
	/// Wheel selection works like the colour picker but with five names, teker1 to teker5, each
	/// mapped to one of the wheel objects.
	/// </summary>
	public virtual void SonWheel () {
		if (PlayerPrefs.GetString("Son teker araba 10") == "teker1") {
			wheel1();
		}
		else if (PlayerPrefs.GetString("Son teker araba 10") == "teker2") {
			wheel2();
		}
		else if (PlayerPrefs.GetString("Son teker araba 10") == "teker3") {
			wheel3();
		}
		else if (PlayerPrefs.GetString("Son teker araba 10") == "teker4") {
			wheel4();
		}
		else if (PlayerPrefs.GetString("Son teker araba 10") == "teker5") {
			wheel5();
		}
		else {
			// This default goes to teker1, while the colour default is renk5.
			PlayerPrefs.SetString("Son teker araba 10", "teker1");
			wheel1();
		}
	}
	
	/// <summary>
	/// Each wheel method enables one wheel object and disables the other four, so exactly one wheel
	/// set shows afterwards. A sixth wheel would need another field, another method, and an added
	/// false line in every existing method.
	/// </summary>
	public virtual void wheel1 () {
		wheel1Obje.active = true;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void wheel2 () {
		wheel1Obje.active = false;
		wheel2Obje.active = true;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void wheel3 () {
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void wheel4 () {
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = true;
		wheel5Obje.active = false;
	}

	public virtual void wheel5 () {
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = true;
	}
	public virtual void Main () {}
}
