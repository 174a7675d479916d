/*
 * Restores this car's saved appearance and upgrades from PlayerPrefs when the scene starts. Start
 * calls each Son* method once. Each one reads a key for car 2 and either picks the matching wheel
 * object or body color, or sends a looked-up stat value by SendMessage to the araba object. For
 * the stat keys, levels outside each table send nothing. For wheel and color, a value that matches
 * no option is replaced by a default and saved back, so later runs find a valid value.
 */
using System;
using UnityEngine;

[Serializable]
public class oyunAraba2 : MonoBehaviour
{
	/// <summary>
	/// The five wheel objects are alternatives. The wheel methods keep exactly one of them active
	/// at a time, so all five must be assigned in the Inspector or those methods throw.
	/// </summary>
	public GameObject wheel1Obje;

	public GameObject wheel2Obje;

	public GameObject wheel3Obje;

	public GameObject wheel4Obje;

	public GameObject wheel5Obje;

	/// <summary>
	/// Receives every stat value. GameObject.SendMessage calls a method of that name on every
	/// MonoBehaviour attached to this object.
	/// </summary>
	public GameObject araba;

	private int SpeedMax;

	private int AccelerationMax;

	private int HandlingMax;

	private int NitroMax;

	public oyunAraba2()
	{
		SpeedMax = 10;
		AccelerationMax = 8;
		HandlingMax = 11;
		NitroMax = 8;
	}

	public virtual void Start()
	{
		SonWheel();
		SonRenk();
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
	}

	/// <summary>
	/// Maps the speed level to 7 plus 0.2 per level above 3, so level 3 sends 7, level 10 sends 8.4
	/// and level 20 sends 10.4. A level below 3 or above 20 matches no branch and sends nothing.
	/// GetInt returns 0 when the key was never saved, so that case also sends nothing and the
	/// receiver keeps whatever value it already had.
	/// </summary>
	public virtual void SonSpeed()
	{
		if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 3)
		{
			araba.SendMessage("SonSpeed", 7);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 4)
		{
			araba.SendMessage("SonSpeed", 7.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 5)
		{
			araba.SendMessage("SonSpeed", 7.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 6)
		{
			araba.SendMessage("SonSpeed", 7.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 7)
		{
			araba.SendMessage("SonSpeed", 7.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 8)
		{
			araba.SendMessage("SonSpeed", 8);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 9)
		{
			araba.SendMessage("SonSpeed", 8.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 10)
		{
			araba.SendMessage("SonSpeed", 8.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 11)
		{
			araba.SendMessage("SonSpeed", 8.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 12)
		{
			araba.SendMessage("SonSpeed", 8.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 13)
		{
			araba.SendMessage("SonSpeed", 9);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 14)
		{
			araba.SendMessage("SonSpeed", 9.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 15)
		{
			araba.SendMessage("SonSpeed", 9.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 16)
		{
			araba.SendMessage("SonSpeed", 9.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 17)
		{
			araba.SendMessage("SonSpeed", 9.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 18)
		{
			araba.SendMessage("SonSpeed", 10);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 19)
		{
			araba.SendMessage("SonSpeed", 10.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 S Upgrade level") == 20)
		{
			araba.SendMessage("SonSpeed", 10.4f);
		}
	}

	/// <summary>
	/// Although it reads the A level, it sends to a method named SonFren. The value is 5 times
	/// (level − 1): level 3 sends 10, level 10 sends 45 and level 20 sends 95. Levels outside 3–20
	/// send nothing.
	/// </summary>
	public virtual void SonAcceleration()
	{
		if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 3)
		{
			araba.SendMessage("SonFren", 10);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 4)
		{
			araba.SendMessage("SonFren", 15);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 5)
		{
			araba.SendMessage("SonFren", 20);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 6)
		{
			araba.SendMessage("SonFren", 25);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 7)
		{
			araba.SendMessage("SonFren", 30);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 8)
		{
			araba.SendMessage("SonFren", 35);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 9)
		{
			araba.SendMessage("SonFren", 40);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 10)
		{
			araba.SendMessage("SonFren", 45);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 11)
		{
			araba.SendMessage("SonFren", 50);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 12)
		{
			araba.SendMessage("SonFren", 55);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 13)
		{
			araba.SendMessage("SonFren", 60);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 14)
		{
			araba.SendMessage("SonFren", 65);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 15)
		{
			araba.SendMessage("SonFren", 70);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 16)
		{
			araba.SendMessage("SonFren", 75);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 17)
		{
			araba.SendMessage("SonFren", 80);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 18)
		{
			araba.SendMessage("SonFren", 85);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 19)
		{
			araba.SendMessage("SonFren", 90);
		}
		else if (PlayerPrefs.GetInt("Araba 2 A Upgrade level") == 20)
		{
			araba.SendMessage("SonFren", 95);
		}
	}

	/// <summary>
	/// This table starts at level 5, not 3, so levels 3 and 4 send nothing. Steps are 0.3, 0.6 and
	/// 0.8, then +0.2 per level up to 3 at level 18, then +0.1: level 19 sends 3.1 and level 20
	/// sends 3.2.
	/// </summary>
	public virtual void SonHandling()
	{
		if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 5)
		{
			araba.SendMessage("SonHandling", 0.3f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 6)
		{
			araba.SendMessage("SonHandling", 0.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 7)
		{
			araba.SendMessage("SonHandling", 0.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 8)
		{
			araba.SendMessage("SonHandling", 1);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 9)
		{
			araba.SendMessage("SonHandling", 1.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 10)
		{
			araba.SendMessage("SonHandling", 1.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 11)
		{
			araba.SendMessage("SonHandling", 1.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 12)
		{
			araba.SendMessage("SonHandling", 1.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 13)
		{
			araba.SendMessage("SonHandling", 2);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 14)
		{
			araba.SendMessage("SonHandling", 2.2f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 15)
		{
			araba.SendMessage("SonHandling", 2.4f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 16)
		{
			araba.SendMessage("SonHandling", 2.6f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 17)
		{
			araba.SendMessage("SonHandling", 2.8f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 18)
		{
			araba.SendMessage("SonHandling", 3);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 19)
		{
			araba.SendMessage("SonHandling", 3.1f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 H Upgrade level") == 20)
		{
			araba.SendMessage("SonHandling", 3.2f);
		}
	}

	/// <summary>
	/// The nitro value is 3 plus 0.5 per level above 3. For example, level 10 gives 3 + 7 × 0.5 =
	/// 6.5, and level 20 gives 11.5. Levels outside 3–20 send nothing.
	/// </summary>
	public virtual void SonNitro()
	{
		if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 3)
		{
			araba.SendMessage("SonNitro", 3);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 4)
		{
			araba.SendMessage("SonNitro", 3.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 5)
		{
			araba.SendMessage("SonNitro", 4);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 6)
		{
			araba.SendMessage("SonNitro", 4.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 7)
		{
			araba.SendMessage("SonNitro", 5);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 8)
		{
			araba.SendMessage("SonNitro", 5.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 9)
		{
			araba.SendMessage("SonNitro", 6);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 10)
		{
			araba.SendMessage("SonNitro", 6.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 11)
		{
			araba.SendMessage("SonNitro", 7);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 12)
		{
			araba.SendMessage("SonNitro", 7.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 13)
		{
			araba.SendMessage("SonNitro", 8);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 14)
		{
			araba.SendMessage("SonNitro", 8.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 15)
		{
			araba.SendMessage("SonNitro", 9);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 16)
		{
			araba.SendMessage("SonNitro", 9.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 17)
		{
			araba.SendMessage("SonNitro", 10);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 18)
		{
			araba.SendMessage("SonNitro", 10.5f);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 19)
		{
			araba.SendMessage("SonNitro", 11);
		}
		else if (PlayerPrefs.GetInt("Araba 2 N Upgrade level") == 20)
		{
			araba.SendMessage("SonNitro", 11.5f);
		}
	}

	/// <summary>
	/// Dispatches on the saved color name to one of the twelve renk methods. The comparison is
	/// exact and case-sensitive, so "Renk1" or any unlisted value falls through to the else branch.
	/// </summary>
	public virtual void SonRenk()
	{
		if (PlayerPrefs.GetString("Son renk araba 2") == "renk1")
		{
			renk1();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk2")
		{
			renk2();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk3")
		{
			renk3();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk4")
		{
			renk4();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk5")
		{
			renk5();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk6")
		{
			renk6();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk7")
		{
			renk7();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk8")
		{
			renk8();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk9")
		{
			renk9();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk10")
		{
			renk10();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk11")
		{
			renk11();
		}
		else if (PlayerPrefs.GetString("Son renk araba 2") == "renk12")
		{
			renk12();
		}
		else
		{
			// Writing the default back means the next load takes the renk2 branch directly instead
			// of falling through again. This includes the case where the key was never saved.
			PlayerPrefs.SetString("Son renk araba 2", "renk2");
			renk2();
		}
	}

	/// <summary>
	/// Scales 0–255 channel values to Unity's 0–1 range, with alpha left at 1. For example, (255,
	/// 132, 0) becomes roughly (1, 0.518, 0). Inputs outside 0–255 are not clamped here.
	/// </summary>
	public virtual Color ConvertColor(int r, int g, int b)
	{
		return new Color(r / 255f, g / 255f, b / 255f);
	}

	/// <summary>
	/// All renk methods target the renderer on this same GameObject, not on araba. Reading
	/// renderer.material gives this object its own material instance, so the color change does not
	/// alter other objects sharing the original material. SetColor("_Color", …) and material.color
	/// write the same shader property.
	/// </summary>
	public virtual void renk1()
	{
		renderer.material.SetColor("_Color", Color.yellow);
	}

	/// <summary>
	/// The default color used by SonRenk's fallback. It is built from 0–255 channel values through
	/// ConvertColor instead of a Color constant.
	/// </summary>
	public virtual void renk2()
	{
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
		renderer.material.color = ConvertColor(0, 255, 128);
	}

	public virtual void renk6()
	{
		renderer.material.color = ConvertColor(156, 255, 230);
	}

	public virtual void renk7()
	{
		renderer.material.color = ConvertColor(0, 181, 255);
	}

	public virtual void renk8()
	{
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

	/// <summary>
	/// Same lookup pattern as SonRenk. Any stored value other than teker1 to teker5 is overwritten
	/// with teker1, and wheel1 is shown.
	/// </summary>
	public virtual void SonWheel()
	{
		if (PlayerPrefs.GetString("Son teker araba 2") == "teker1")
		{
			wheel1();
		}
		else if (PlayerPrefs.GetString("Son teker araba 2") == "teker2")
		{
			wheel2();
		}
		else if (PlayerPrefs.GetString("Son teker araba 2") == "teker3")
		{
			wheel3();
		}
		else if (PlayerPrefs.GetString("Son teker araba 2") == "teker4")
		{
			wheel4();
		}
		else if (PlayerPrefs.GetString("Son teker araba 2") == "teker5")
		{
			wheel5();
		}
		else
		{
			PlayerPrefs.SetString("Son teker araba 2", "teker1");
			wheel1();
		}
	}

	/// <summary>
	/// Each wheel method sets all five objects explicitly, not just the chosen one, so switching
	/// from any previous choice leaves exactly one wheel visible. The legacy active property
	/// changes only that GameObject's own active flag.
	/// </summary>
	public virtual void wheel1()
	{
		wheel1Obje.active = true;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void wheel2()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = true;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void wheel3()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public virtual void wheel4()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = true;
		wheel5Obje.active = false;
	}

	/// <summary>
	/// Same exclusive pattern as wheel1, with only the fifth object left active. A new wheel option
	/// would need its own object field, a method that clears every other object, and a matching
	/// branch in SonWheel.
	/// </summary>
	public virtual void wheel5()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = true;
	}
}
