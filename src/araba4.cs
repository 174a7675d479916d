/*
 * Keeps one car's four stat levels, their bar strings, its paint choice and its wheel choice in
 * PlayerPrefs, and mirrors them onto the scene. On first run Start seeds the levels and bar
 * strings, then UpgradeKontrol applies the saved wheel and paint and sends each stat's next price
 * to the button hierarchy. Each Kayit stat method raises one stat by one, lengthens its bar string
 * by one character and resends that stat's price, while Update copies the bar strings into text
 * meshes every frame. The paint and wheel Kayit methods only store a choice, which shows when
 * SonRenk or SonWheel next runs.
 */
using UnityEngine;

/// <summary>
/// Needs a Renderer on the same GameObject, because the paint methods write to renderer.material.
/// Start reaches every wheel object and buttonlar, and Update reaches every text mesh, so all
/// public fields must be assigned before the first frame.
/// </summary>
public class araba4 : MonoBehaviour
{
	/// <summary>
	/// Five alternative wheel objects; the wheel methods keep exactly one of them active at a time.
	/// </summary>
	public GameObject wheel1Obje;
	public GameObject wheel2Obje;
	public GameObject wheel3Obje;
	public GameObject wheel4Obje;
	public GameObject wheel5Obje;
																				
	/// <summary>
	/// Given fixed strings every frame in Update; unlike the Sari meshes, their text never changes
	/// with upgrades.
	/// </summary>
	public TextMesh aKirmizi;                        
	public TextMesh hKirmizi;                          
	public TextMesh nKirmizi;                       
	public TextMesh sKirmizi;                      
				                                    
	/// <summary>
	/// Also fixed each frame, with longer strings than the Kirmizi set.
	/// </summary>
	public TextMesh aSiyah;                       
	public TextMesh hSiyah;                          
	public TextMesh nSiyah;                        
	public TextMesh sSiyah;  
			                                       
	/// <summary>
	/// Show the per-stat strings stored in PlayerPrefs, which grow by one character per upgrade, so
	/// these are the only bars that move.
	/// </summary>
	public TextMesh aSari;                  
	public TextMesh hSari;                     
	public TextMesh nSari;                    
	public TextMesh sSari;  

	/// <summary>
	/// Root of the button hierarchy; the Son stat methods call the named price methods on it and on
	/// every child under it.
	/// </summary>
	public GameObject buttonlar;

	/// <summary>
	/// Levels written to PlayerPrefs on first run; the bar strings seeded in Start are sized to
	/// match them.
	/// </summary>
	int SpeedBaslangic = 8;
	int AccelerationBaslangic = 5;
	int HandlingBaslangic = 5;
	int NitroBaslangic = 4;

	/// <summary>
	/// Level at which a stat's Kayit method stops and its Son method sends a price of 0. Each is
	/// five above the matching starting level, e.g. speed goes from 8 to 13.
	/// </summary>
	int SpeedMax = 13;
	int AccelerationMax = 10;
	int HandlingMax = 10;
	int NitroMax = 9;						

	public void Start()
	{
		// GetInt returns 0 for a missing key, so a zero speed level marks first run. Only the
		// speed key is checked, but all four levels and bars are seeded together.
		if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 0)
		{
			PlayerPrefs.SetInt("Araba 4 S Upgrade level",SpeedBaslangic);
			PlayerPrefs.SetInt("Araba 4 A Upgrade level",AccelerationBaslangic);
			PlayerPrefs.SetInt("Araba 4 H Upgrade level",HandlingBaslangic);
			PlayerPrefs.SetInt("Araba 4 N Upgrade level",NitroBaslangic);
			
			// Bars start sized to the starting levels; each later upgrade appends one character
			// and adds one level, so bar length keeps tracking the level.
			PlayerPrefs.SetString("Araba 4 S Sari","ıııııııı");
			PlayerPrefs.SetString("Araba 4 A Sari","ııııı");
			PlayerPrefs.SetString("Araba 4 H Sari","ııııı");
			PlayerPrefs.SetString("Araba 4 N Sari","ıııı");
		}
		// Runs after seeding so the Son methods read the seeded levels rather than missing keys.
		UpgradeKontrol();
	}

	public void UpgradeKontrol()
	{
		// Wheel and paint are restored first; the four stat calls each broadcast one price
		// message, so the buttons receive four messages per call.
		SonWheel();
		SonRenk();
		
		SonSpeed();
		SonAcceleration();
		SonHandling();
		SonNitro();
	}	

	  	
	/// <summary>
	/// Re-reads the four stored strings every frame, so a Kayit call shows on the next frame
	/// without any explicit refresh call.
	/// </summary>
	public void Update()
	{                       
                aSari.text = PlayerPrefs.GetString("Araba 4 A Sari");           
		hSari.text = PlayerPrefs.GetString("Araba 4 H Sari");                      
		nSari.text = PlayerPrefs.GetString("Araba 4 N Sari");                      
		sSari.text = PlayerPrefs.GetString("Araba 4 S Sari");
		
                // Constant strings, rewritten every frame though they never change.
                sSiyah.text = "ııııııııııııı";
                aSiyah.text = "ıııııııııı";
                hSiyah.text = "ıııııııııı";
                nSiyah.text = "ııııııııı";
                sKirmizi.text = "ıııııııı";
                aKirmizi.text = "ııııı";
                hKirmizi.text = "ııııı";
                nKirmizi.text = "ıııı";                   
		
	}

	//////////////////// Speed
	public void SpeedKayit()
	{
		// Levels start at SpeedBaslangic and only rise by one, so this check lets upgrades through
		// from 8 up to 12 and stops once the level reaches 13.
		if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") != SpeedMax)
		{
			// The string and the level are written together so they stay in step; SonSpeed then
			// broadcasts the price for the new level.
			PlayerPrefs.SetString("Araba 4 S Sari",PlayerPrefs.GetString("Araba 4 S Sari")+"ı");
			PlayerPrefs.SetInt("Araba 4 S Upgrade level",PlayerPrefs.GetInt("Araba 4 S Upgrade level")+1);
			SonSpeed();
		}
		
	}
	
	/// <summary>
	/// Maps the stored speed level to the next upgrade price and broadcasts it as SpeedBuyButton.
	/// For levels 3 to 19 the price is 100 times (level + 1): level 8 sends 900, level 12 sends
	/// 1300. At SpeedMax the else branch sends 0, and a level below 3 matches no branch and sends
	/// nothing.
	/// </summary>
	public void SonSpeed()
	{
			
			// Every branch reads the level from PlayerPrefs again; nothing is cached in fields
			// between calls.
			if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") != SpeedMax)
			{
				if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 3)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 400);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 4)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 500);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 5)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 600);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 6)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 700);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 7)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 800);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 8)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 900);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 9)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1000);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 10)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1100);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 11)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1200);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 12)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1300);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 13)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1400);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 14)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1500);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 15)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1600);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 16)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1700);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 17)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1800);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 18)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 1900);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 19)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 2000);
				}
				else if(PlayerPrefs.GetInt("Araba 4 S Upgrade level") == 20)
				{
					buttonlar.BroadcastMessage("SpeedBuyButton", 0);
				}
		}
		else 
		{
			// Reached at SpeedMax, so the last purchase leaves a price of 0 on the speed button.
			buttonlar.BroadcastMessage("SpeedBuyButton",0);
		}
	}
	
	
	//////////////////// Acceleration
	public void AccelerationKayit()
	{
		// Same pattern as SpeedKayit: with AccelerationBaslangic 5 and AccelerationMax 10, this
		// allows five upgrades before it stops.
		if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") != AccelerationMax)
		{
			PlayerPrefs.SetString("Araba 4 A Sari",PlayerPrefs.GetString("Araba 4 A Sari")+"ı");
			PlayerPrefs.SetInt("Araba 4 A Upgrade level",PlayerPrefs.GetInt("Araba 4 A Upgrade level")+1);
			SonAcceleration();
		}
	}
	
	/// <summary>
	/// Same price table as SonSpeed: level 5 sends 600, level 9 sends 1000, and level 10 equals
	/// AccelerationMax, so it sends 0 through the else branch.
	/// </summary>
	public void SonAcceleration()
	{
			
			if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") != AccelerationMax)
			{
				if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 3)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 400);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 4)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 500);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 5)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 600);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 6)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 700);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 7)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 800);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 8)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 900);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 9)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1000);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 10)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1100);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 11)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1200);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 12)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1300);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 13)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1400);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 14)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1500);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 15)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1600);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 16)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1700);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 17)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1800);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 18)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 1900);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 19)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 2000);
				}
				else if(PlayerPrefs.GetInt("Araba 4 A Upgrade level") == 20)
				{
					buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
				}
		}
		else 
		{
			buttonlar.BroadcastMessage("AccelerationBuyButton",0);
		}
	}
	
	//////////////////// Handling
	public void HandlingKayit()
	{
		// Same pattern again, with handling moving from 5 up to HandlingMax 10.
		if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") != HandlingMax)
		{
			PlayerPrefs.SetString("Araba 4 H Sari",PlayerPrefs.GetString("Araba 4 H Sari")+"ı");
			PlayerPrefs.SetInt("Araba 4 H Upgrade level",PlayerPrefs.GetInt("Araba 4 H Upgrade level")+1);
			SonHandling();
		}
	}
	
	/// <summary>
	/// Same price table: the starting level 5 sends 600, and level 10 sends 0.
	/// </summary>
	public void SonHandling()
	{
			
			if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") != HandlingMax)
			{
				if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 3)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 400);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 4)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 500);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 5)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 600);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 6)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 700);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 7)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 800);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 8)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 900);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 9)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1000);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 10)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1100);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 11)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1200);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 12)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1300);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 13)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1400);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 14)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1500);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 15)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1600);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 16)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1700);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 17)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1800);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 18)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 1900);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 19)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 2000);
				}
				else if(PlayerPrefs.GetInt("Araba 4 H Upgrade level") == 20)
				{
					buttonlar.BroadcastMessage("HandlingBuyButton", 0);
				}
		}
		else 
		{
			buttonlar.BroadcastMessage("HandlingBuyButton",0);
		}
	}
	

	//////////////////// Nitro
	public void NitroKayit()
	{
		// Same pattern, with nitro moving from 4 up to NitroMax 9.
		if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") != NitroMax)
		{
			PlayerPrefs.SetString("Araba 4 N Sari",PlayerPrefs.GetString("Araba 4 N Sari")+"ı");
			PlayerPrefs.SetInt("Araba 4 N Upgrade level",PlayerPrefs.GetInt("Araba 4 N Upgrade level")+1);
			SonNitro();
		}
	}
	
	/// <summary>
	/// Same price table: the starting level 4 sends 500, level 8 sends 900, and level 9 sends 0.
	/// </summary>
	public void SonNitro()
	{
			
			if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") != NitroMax)
			{
				if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 3)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 400);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 4)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 500);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 5)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 600);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 6)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 700);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 7)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 800);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 8)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 900);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 9)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1000);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 10)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1100);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 11)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1200);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 12)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1300);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 13)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1400);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 14)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1500);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 15)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1600);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 16)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1700);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 17)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1800);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 18)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 1900);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 19)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 2000);
				}
				else if(PlayerPrefs.GetInt("Araba 4 N Upgrade level") == 20)
				{
					buttonlar.BroadcastMessage("NitroBuyButton", 0);
				}
		}
		else 
		{
			buttonlar.BroadcastMessage("NitroBuyButton",0);
		}
	}
	

	///////// Renk
	
	public void renkKayit(string GeciciRenk)
	{
		// Only stores the name; the material keeps its current color until SonRenk or a renk
		// method runs.
		PlayerPrefs.SetString("Son renk araba 4",GeciciRenk);
	}
	
	/// <summary>
	/// Applies the saved paint name. Any value outside renk1 to renk12, including no saved value,
	/// is replaced by renk8 and applied, so after this call the stored name is one of the twelve.
	/// </summary>
	public void SonRenk()
	{
		if(PlayerPrefs.GetString("Son renk araba 4") == "renk1")
		{
			renk1();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk2")
		{
			renk2();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk3")
		{
			renk3();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk4")
		{
			renk4();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk5")
		{
			renk5();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk6")
		{
			renk6();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk7")
		{
			renk7();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk8")
		{
			renk8();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk9")
		{
			renk9();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk10")
		{
			renk10();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk11")
		{
			renk11();
		}
		else if(PlayerPrefs.GetString("Son renk araba 4") == "renk12")
		{
			renk12();
		}
		else 
		{
			PlayerPrefs.SetString("Son renk araba 4","renk8");
			renk8();
		}
	}

	/// <summary>
	/// Scales 0–255 channel values into the 0–1 range Color uses, with alpha left at 1; for example
	/// (255,132,0) becomes about (1, 0.518, 0).
	/// </summary>
	public Color ConvertColor(int r,int g,int b)
	{
		return new Color(r / 255f , g / 255f , b / 255f);
	}

	public void renk1()
	{
		// Some presets set a built-in Color constant through the _Color property, others set a
		// ConvertColor result through material.color; both write the material's main color.
		renderer.material.SetColor("_Color", Color.yellow);
	}
	public void renk2()
	{
		renderer.material.color = ConvertColor(255,132,0);
	}

	public void renk3()
	{
		renderer.material.SetColor("_Color", Color.red);
	}
	public void renk4()
	{
		renderer.material.color = ConvertColor(160,255,0);
	}

	public void renk5()
	{
		renderer.material.color = ConvertColor(0,255,128);
	}
	public void renk6()
	{
		renderer.material.color = ConvertColor(156,255,230);
	}

	public void renk7()
	{
		renderer.material.color = ConvertColor(0,181,255);
	}
	public void renk8()
	{
		renderer.material.color = ConvertColor(146,71,255);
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
		

	//////////// Teker
	
	public void tekerKayit(string GeciciTeker)
	{
		// Only stores the name; the visible wheel changes only when SonWheel or a wheel method
		// runs.
		PlayerPrefs.SetString("Son teker araba 4",GeciciTeker);
	}		
	
	/// <summary>
	/// Applies the saved wheel name. Any value outside teker1 to teker5, including no saved value,
	/// is replaced by teker1 and shown, so the stored name is valid afterwards.
	/// </summary>
	public void SonWheel()
	{
		if(PlayerPrefs.GetString("Son teker araba 4") == "teker1")
		{
			wheel1();
		}
		else if(PlayerPrefs.GetString("Son teker araba 4") == "teker2")
		{
			wheel2();
		}
		else if(PlayerPrefs.GetString("Son teker araba 4") == "teker3")
		{
			wheel3();
		}
		else if(PlayerPrefs.GetString("Son teker araba 4") == "teker4")
		{
			wheel4();
		}
		else if(PlayerPrefs.GetString("Son teker araba 4") == "teker5")
		{
			wheel5();
		}
		else 
		{
			PlayerPrefs.SetString("Son teker araba 4","teker1");
			wheel1();
		}
	}
	/// <summary>
	/// Each wheel method turns on one wheel object and turns off the other four, so any call leaves
	/// exactly one wheel showing whatever the earlier state was.
	/// </summary>
	public void wheel1()
	{
		wheel1Obje.active = true;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public void wheel2()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = true;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public void wheel3()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = true;
		wheel4Obje.active = false;
		wheel5Obje.active = false;
	}

	public void wheel4()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = true;
		wheel5Obje.active = false;
	}

	public void wheel5()
	{
		wheel1Obje.active = false;
		wheel2Obje.active = false;
		wheel3Obje.active = false;
		wheel4Obje.active = false;
		wheel5Obje.active = true;
	}
}
