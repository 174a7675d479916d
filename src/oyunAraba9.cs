/*
 * Restores the saved customization of car 9 when the scene starts. Start reads PlayerPrefs keys
 * for the chosen wheel and colour and for four upgrade levels, then applies each in turn. The
 * wheel is applied by toggling the five wheel objects and the colour by setting this object's
 * material colour. Each upgrade level is mapped to a number that is sent with SendMessage to the
 * araba object. Unrecognized or absent wheel and colour choices fall back to defaults that are
 * written back to PlayerPrefs, while upgrade levels outside the handled ranges send nothing.
 */
using UnityEngine;

public class oyunAraba9 : MonoBehaviour 
{

	/// <summary>
	/// Five alternative wheel sets; the wheelN methods keep exactly one of them active.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;
	/// <summary>
	/// Receives the SonSpeed, SonFren, SonHandling and SonNitro messages; SendMessage invokes the
	/// method of that name on every component of this GameObject, so a component there needs to
	/// define each one or Unity reports an error by default.
	/// </summary>
	public GameObject araba;
	
	private int SpeedMax;
	private int AccelerationMax;
	private int HandlingMax;
	private int NitroMax;
	
	/// <summary>
	/// Runs once when the object starts; saved upgrades are pushed only here, so later PlayerPrefs
	/// changes take effect only if these public methods are called again.
	/// </summary>
	void Start()
	{
		SpeedMax=16;
		AccelerationMax=15;
		HandlingMax=14;
		NitroMax=13;
		
		
		// Wheel and colour are restored before the four upgrade values are sent.
		SonWheel();
		
		SonRenk();
		
		SonSpeed();
		
		SonAcceleration();
		
		SonHandling();
		
		SonNitro();
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// Maps the stored speed level to 7 + 0.2 × (level − 3): level 3 sends 7, level 10 sends 8.4,
	/// level 20 sends 10.4. Levels below 3 or above 20, including the 0 that GetInt returns for a
	/// missing key, send no message, so araba keeps whatever speed it already has.
	/// </summary>
	public void SonSpeed()
	{
		
		// Each branch calls GetInt again with the same key string, so adding a level means adding
		// another branch with that exact key.
		if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 3)
		{
			araba.SendMessage("SonSpeed",7);
		}

		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 4)
		{
			araba.SendMessage("SonSpeed",7.2f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 5)
		{
			araba.SendMessage("SonSpeed",7.4f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 6)
		{
			araba.SendMessage("SonSpeed",7.6f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 7)
		{
			araba.SendMessage("SonSpeed",7.8f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 8)
		{
			araba.SendMessage("SonSpeed",8);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 9)
		{
			araba.SendMessage("SonSpeed",8.2f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 10)
		{
			araba.SendMessage("SonSpeed",8.4f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 11)
		{
			araba.SendMessage("SonSpeed",8.6f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 12)
		{
			araba.SendMessage("SonSpeed",8.8f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 13)
		{
			araba.SendMessage("SonSpeed",9);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 14)
		{
			araba.SendMessage("SonSpeed",9.2f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 15)
		{
			araba.SendMessage("SonSpeed",9.4f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 16)
		{
			araba.SendMessage("SonSpeed",9.6f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 17)
		{
			araba.SendMessage("SonSpeed",9.8f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 18)
		{
			araba.SendMessage("SonSpeed",10);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 19)
		{
			araba.SendMessage("SonSpeed",10.2f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 20)
		{
			araba.SendMessage("SonSpeed",10.4f);
		}
	}
	
	
	/// <summary>
	/// Maps the stored A level to 10 + 5 × (level − 3) and sends it under the name SonFren: level 3
	/// sends 10, level 12 sends 55, level 20 sends 95. Levels outside 3–20 send nothing.
	/// </summary>
	public void SonAcceleration()
	{
		

		if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 3)
		{
			araba.SendMessage("SonFren",10);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 4)
		{
			araba.SendMessage("SonFren",15);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 5)
		{
			araba.SendMessage("SonFren",20);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 6)
		{
			araba.SendMessage("SonFren",25);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 7)
		{
			araba.SendMessage("SonFren",30);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 8)
		{
			araba.SendMessage("SonFren",35);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 9)
		{
			araba.SendMessage("SonFren",40);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 10)
		{
			araba.SendMessage("SonFren",45);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 11)
		{
			araba.SendMessage("SonFren",50);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 12)
		{
			araba.SendMessage("SonFren",55);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 13)
		{
			araba.SendMessage("SonFren",60);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 14)
		{
			araba.SendMessage("SonFren",65);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 15)
		{
			araba.SendMessage("SonFren",70);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 16)
		{
			araba.SendMessage("SonFren",75);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 17)
		{
			araba.SendMessage("SonFren",80);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 18)
		{
			araba.SendMessage("SonFren",85);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 19)
		{
			araba.SendMessage("SonFren",90);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 20)
		{
			araba.SendMessage("SonFren",95);
		}
	}
	
	
	
	
	/// <summary>
	/// Handling starts at level 5 rather than 3: level 5 sends 0.3, level 6 sends 0.6, then each
	/// level adds 0.2 up to 3 at level 18. Levels below 5 or above 20 send nothing.
	/// </summary>
	public void SonHandling()
	{
		
		if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 5)
		{
			araba.SendMessage("SonHandling",0.3f);
		}
				
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 6)
		{
			araba.SendMessage("SonHandling",0.6f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 7)
		{
			araba.SendMessage("SonHandling",0.8f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 8)
		{
			araba.SendMessage("SonHandling",1);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 9)
		{
			araba.SendMessage("SonHandling",1.2f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 10)
		{
			araba.SendMessage("SonHandling",1.4f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 11)
		{
			araba.SendMessage("SonHandling",1.6f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 12)
		{
			araba.SendMessage("SonHandling",1.8f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 13)
		{
			araba.SendMessage("SonHandling",2);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 14)
		{
			araba.SendMessage("SonHandling",2.2f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 15)
		{
			araba.SendMessage("SonHandling",2.4f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 16)
		{
			araba.SendMessage("SonHandling",2.6f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 17)
		{
			araba.SendMessage("SonHandling",2.8f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 18)
		{
			araba.SendMessage("SonHandling",3);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 19)
		{
			// From here the increment is 0.1 instead of 0.2, so levels 19 and 20 send 3.1 and 3.2.
			araba.SendMessage("SonHandling",3.1f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 20)
		{
			araba.SendMessage("SonHandling",3.2f);
		}
	}
	
	
	/// <summary>
	/// Nitro grows by 0.5 per level as 3 + 0.5 × (level − 3), so level 3 sends 3, level 9 sends 6
	/// and level 20 sends 11.5. Levels outside 3–20 send nothing.
	/// </summary>
	public void SonNitro()
	{
		
		if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 3)
		{
			araba.SendMessage("SonNitro",3);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 4)
		{
			araba.SendMessage("SonNitro",3.5f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 5)
		{
			araba.SendMessage("SonNitro",4);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 6)
		{
			araba.SendMessage("SonNitro",4.5f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 7)
		{
			araba.SendMessage("SonNitro",5);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 8)
		{
			araba.SendMessage("SonNitro",5.5f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 9)
		{
			araba.SendMessage("SonNitro",6);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 10)
		{
			araba.SendMessage("SonNitro",6.5f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 11)
		{
			araba.SendMessage("SonNitro",7);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 12)
		{
			araba.SendMessage("SonNitro",7.5f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 13)
		{
			araba.SendMessage("SonNitro",8);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 14)
		{
			araba.SendMessage("SonNitro",8.5f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 15)
		{
			araba.SendMessage("SonNitro",9);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 16)
		{
			araba.SendMessage("SonNitro",9.5f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 17)
		{
			araba.SendMessage("SonNitro",10);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 18)
		{
			araba.SendMessage("SonNitro",10.5f);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 19)
		{
			araba.SendMessage("SonNitro",11);
		}
		
		else if(PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 20)
		{
			araba.SendMessage("SonNitro",11.5f);
		}
	}
	
	//Geçmiş renk seçimini yükler.
	public void SonRenk()
	{
		// Compares the saved string exactly, so any difference in case or spacing falls through to
		// the default branch.
		if(PlayerPrefs.GetString("Son renk araba 9") == "renk1")
		{
			renk1();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk2")
		{
			renk2();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk3")
		{
			renk3();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk4")
		{
			renk4();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk5")
		{
			renk5();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk6")
		{
			renk6();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk7")
		{
			renk7();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk8")
		{
			renk8();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk9")
		{
			renk9();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk10")
		{
			renk10();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk11")
		{
			renk11();
		}
		
		else if(PlayerPrefs.GetString("Son renk araba 9") == "renk12")
		{
			renk12();
		}
		
		else
		{
			// Any other or absent value is replaced by renk3 and stored, so later loads find a
			// recognized choice; the colour shown is red.
			PlayerPrefs.SetString("Son renk araba 9","renk3");
			
			renk3();
		}
	}
	
	/// <summary>
	/// Turns 0–255 channel values into Unity's 0–1 floats, leaving alpha at 1. Example: (255, 132,
	/// 0) becomes (1, about 0.518, 0).
	/// </summary>
	Color ConvertColor(int r, int g, int b)
	{
    
     return new Color(r/255f, g/255f, b/255f);
	}
	
	//Araba renk seçimlerini yapan fonksiyonlar.
	public void renk1()
	{
		// The colour methods use either SetColor on _Color or material.color; both write the
		// material's main colour property.
		renderer.material.SetColor("_Color", Color.yellow);//-----1. ARABA RENGI
	}
	
	public void renk2()
	{
		this.renderer.material.color = ConvertColor(255, 132, 0);
	}
	
	
	public void renk3()
	{
		// Red; also the fallback colour chosen by SonRenk.
		renderer.material.SetColor("_Color", Color.red);
	}
	
	public void renk4()
	{
		this.renderer.material.color = ConvertColor(160, 255, 0);
	}
	
	
	public void renk5()
	{
		this.renderer.material.color = ConvertColor(0, 255, 128);
	}
	
	public void renk6()
	{
		this.renderer.material.color = ConvertColor(156, 255, 230);
	}
	
	public void renk7()
	{
		this.renderer.material.color = ConvertColor(0, 181, 255);
	}
	
	public void renk8()
	{
		this.renderer.material.color = ConvertColor(146, 71, 255);
	}
	
	public void renk9()
	{
		renderer.material.SetColor("_Color", Color.magenta);
	}
	
	public void renk10()
	{
		renderer.material.SetColor("_Color", Color.black);
	}
	
	public void renk11()
	{
		renderer.material.SetColor("_Color", Color.gray);
	}
	
	public void renk12()
	{
		renderer.material.SetColor("_Color", Color.white);
	}    
	
	
	//Geçmiş teker seçimini yükler.
	public void SonWheel()
	{
		// Same pattern as SonRenk: exact match on teker1–teker5, with any other value falling back
		// to teker1.
		if(PlayerPrefs.GetString("Son teker araba 9") == "teker1")
		{
			
			wheel1();
		}
		
		else if(PlayerPrefs.GetString("Son teker araba 9") == "teker2")
		{
			
			wheel2();
		}
		
		else if(PlayerPrefs.GetString("Son teker araba 9") == "teker3")
		{
			
			wheel3();
		}
		
		else if(PlayerPrefs.GetString("Son teker araba 9") == "teker4")
		{
			
			wheel4();
		}
		
		else if(PlayerPrefs.GetString("Son teker araba 9") == "teker5")
		{
			
			wheel5();
		}
		
		else
		{
			// Writes the default back, so after this runs the stored key holds a recognized
			// choice.
			PlayerPrefs.SetString("Son teker araba 9","teker1");
			
			wheel1();
		}
	}
	
	//Araba teker seçimlerini yapan fonksiyonlar.
	public void wheel1()
	{
		// Each wheelN sets all five objects, not just the chosen one, so switching from any
		// previous wheel leaves exactly one of them active.
		wheel1Obje.active=true;
		wheel2Obje.active=false;
		wheel3Obje.active=false;
		wheel4Obje.active=false;
		wheel5Obje.active=false;
		
		
	}
	
	public void wheel2()
	{
		wheel1Obje.active=false;
		wheel2Obje.active=true;
		wheel3Obje.active=false;
		wheel4Obje.active=false;
		wheel5Obje.active=false;
		
		
	}
	
	public void wheel3()
	{
		wheel1Obje.active=false;
		wheel2Obje.active=false;
		wheel3Obje.active=true;
		wheel4Obje.active=false;
		wheel5Obje.active=false;
		
		
	}
	
	public void wheel4()
	{
		wheel1Obje.active=false;
		wheel2Obje.active=false;
		wheel3Obje.active=false;
		wheel4Obje.active=true;
		wheel5Obje.active=false;
		
		
	}
	
	public void wheel5()
	{
		wheel1Obje.active=false;
		wheel2Obje.active=false;
		wheel3Obje.active=false;
		wheel4Obje.active=false;
		wheel5Obje.active=true;
		
		
	}
}
