/*
 * Keeps one car's stat upgrade levels, paint colour and wheel choice in PlayerPrefs and applies
 * them to the scene. Start seeds starting levels and bar strings when the speed level reads 0,
 * then UpgradeKontrol applies the saved wheel and colour and sends each stat's next price to the
 * buttonlar objects. Each public *Kayit method raises one stat by one level, appends one character
 * to that stat's stored bar string and re-sends the price. Update copies the bar strings into
 * TextMeshes every frame. renkKayit and tekerKayit only save a choice; SonRenk and SonWheel read
 * it back and apply it.
 */
using UnityEngine;

[System.Serializable]
public class araba3 : MonoBehaviour 
{
/// <summary>
/// Five wheel variants, of which each wheelN method leaves exactly one active; all five must be
/// assigned or those methods throw.
/// </summary>
public GameObject wheel1Obje;
public GameObject wheel2Obje;
public GameObject wheel3Obje;
public GameObject wheel4Obje;
public GameObject wheel5Obje;
/// <summary>
/// Three TextMesh bars per stat (a, h, n, s). Update fills Sari from PlayerPrefs and gives Siyah
/// and Kirmizi fixed strings, so every one must be assigned before the first frame.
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
/// Root that receives the *BuyButton messages; BroadcastMessage reaches components on this object
/// and all its children.
/// </summary>
public GameObject buttonlar;

/// <summary>
/// Per-stat starting levels and caps. The starting values seed PlayerPrefs on first run, and the
/// caps stop the *Kayit methods and make the Son* methods send price 0.
/// </summary>
int SpeedBaslangic;
 int AccelerationBaslangic;
 int HandlingBaslangic;
 int NitroBaslangic;
 int SpeedMax;
 int AccelerationMax;
 int HandlingMax;
 int NitroMax;

 /// <summary>
 /// Sets the starting levels (speed 6, acceleration 4, handling 6, nitro 4) and the caps (11, 9,
 /// 11, 9) before Start reads them.
 /// </summary>
 public araba3()
	{
      SpeedBaslangic=6;
	  AccelerationBaslangic=4;
	  HandlingBaslangic=6;
	  NitroBaslangic=4;
	
	  SpeedMax=11;
	  AccelerationMax=9;
	  HandlingMax=11;
	  NitroMax=9;
	  
	}
	
  /// <summary>
  /// Runs once when the component starts: it seeds the save if needed, then applies everything
  /// through UpgradeKontrol.
  /// </summary>
  public void Start () 
  {
    // PlayerPrefs.GetInt returns 0 for a key never written, and the level is never set to 0
    // afterwards, so this branch runs only before the first seed. Only the speed key is checked,
    // yet all four levels and bar strings are written together.
    if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==0)
		{
		 PlayerPrefs.SetInt("Araba 3 S Upgrade level",SpeedBaslangic);
		 PlayerPrefs.SetInt("Araba 3 A Upgrade level",AccelerationBaslangic);
		 PlayerPrefs.SetInt("Araba 3 H Upgrade level",HandlingBaslangic);
		 PlayerPrefs.SetInt("Araba 3 N Upgrade level",NitroBaslangic);
		 
		 // Each bar string's character count equals the stat's starting level (6, 4, 6, 4), and
		 // each *Kayit call adds one more, so count and level move together.
		 PlayerPrefs.SetString("Araba 3 S Sari","ıııııı");
		 PlayerPrefs.SetString("Araba 3 A Sari","ıııı");
		 PlayerPrefs.SetString("Araba 3 H Sari","ıııııı");
		 PlayerPrefs.SetString("Araba 3 N Sari","ıııı");
		  }
	   // Runs after seeding so that the Son* methods read the seeded levels rather than 0.
	   UpgradeKontrol();
  }
  
  
  /// <summary>
  /// Reapplies every saved choice and price in one call, reading only PlayerPrefs. It can be called
  /// again after the save changes.
  /// </summary>
  public void UpgradeKontrol()
     {
      SonWheel();
      SonRenk();
      SonSpeed();
      SonAcceleration();
      SonHandling();
      SonNitro();
       }
	   
	   
	   /// <summary>
	   /// Rewrites all twelve TextMeshes every frame, so changes made by the *Kayit methods appear
	   /// on the next frame without any explicit refresh.
	   /// </summary>
	   public void Update () 
  {
     // The Sari bars come from the save and grow by one character per upgrade.
     aSari.text = PlayerPrefs.GetString("Araba 3 A Sari");
     hSari.text = PlayerPrefs.GetString("Araba 3 H Sari");
     nSari.text = PlayerPrefs.GetString("Araba 3 N Sari");
     sSari.text = PlayerPrefs.GetString("Araba 3 S Sari");
     
     // The Siyah bars are fixed at the cap length: 11 characters for speed and handling, 9 for
     // acceleration and nitro.
     sSiyah.text = "ııııııııııı";
     aSiyah.text = "ııııııııı";
     hSiyah.text = "ııııııııııı";
     nSiyah.text = "ııııııııı";
     
     // The Kirmizi bars are fixed at the starting length: 6 characters for speed and handling, 4
     // for acceleration and nitro.
     sKirmizi.text = "ıııııı";
     aKirmizi.text = "ıııı";
     hKirmizi.text = "ıııııı";
     nKirmizi.text = "ıııı";
  }
	
	
	
	
	
	/// <summary>
	/// Buys one speed level unless the level already equals SpeedMax. For example, level 6 becomes
	/// 7, one character is added to the bar, and SonSpeed then sends 800.
	/// </summary>
	public void SpeedKayit()
     {  
     // Uses a not-equal test against the cap, so only a level exactly equal to 11 blocks the
     // upgrade.
     if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")!=SpeedMax)
        { 
      // The string is appended before the level is increased; both writes happen together so the
      // bar length keeps tracking the level.
      PlayerPrefs.SetString("Araba 3 S Sari",PlayerPrefs.GetString("Araba 3 S Sari")+"ı");
      PlayerPrefs.SetInt("Araba 3 S Upgrade level",PlayerPrefs.GetInt("Araba 3 S Upgrade level")+1);
      SonSpeed();
       }
    }
  
   /// <summary>
   /// Sends the price of the next speed level to buttonlar. Between 3 and 19 the price is 100 ×
   /// (level + 1): level 6 sends 700 and level 10 sends 1100. At the cap (11) the else branch sends
   /// 0.
   /// </summary>
   public void SonSpeed()
       {
        // Any level outside 3..20 that is not the cap matches no branch below, so no message is
        // sent at all.
        if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")!=SpeedMax)
		  {
         // Each branch passes an int argument, so receivers named SpeedBuyButton must accept one
         // parameter.
         if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==3) buttonlar.BroadcastMessage("SpeedBuyButton",400);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==4) buttonlar.BroadcastMessage("SpeedBuyButton",500);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==5) buttonlar.BroadcastMessage("SpeedBuyButton",600);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==6) buttonlar.BroadcastMessage("SpeedBuyButton",700);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==7) buttonlar.BroadcastMessage("SpeedBuyButton",800);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==8) buttonlar.BroadcastMessage("SpeedBuyButton",900);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==9) buttonlar.BroadcastMessage("SpeedBuyButton",1000);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==10) buttonlar.BroadcastMessage("SpeedBuyButton",1100);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==11) buttonlar.BroadcastMessage("SpeedBuyButton",1200);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==12) buttonlar.BroadcastMessage("SpeedBuyButton",1300);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==13) buttonlar.BroadcastMessage("SpeedBuyButton",1400);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==14) buttonlar.BroadcastMessage("SpeedBuyButton",1500);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==15) buttonlar.BroadcastMessage("SpeedBuyButton",1600);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==16) buttonlar.BroadcastMessage("SpeedBuyButton",1700);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==17) buttonlar.BroadcastMessage("SpeedBuyButton",1800);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==18) buttonlar.BroadcastMessage("SpeedBuyButton",1900);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==19) buttonlar.BroadcastMessage("SpeedBuyButton",2000);
         else if(PlayerPrefs.GetInt("Araba 3 S Upgrade level")==20) buttonlar.BroadcastMessage("SpeedBuyButton",0);
          }
        else buttonlar.BroadcastMessage("SpeedBuyButton",0);
        
      }

    /// <summary>
    /// Works the same way as SpeedKayit for acceleration, with a cap of 9. Level 8 becomes 9, and
    /// SonAcceleration then sends 0.
    /// </summary>
    public void AccelerationKayit()
     {  
     if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")!=AccelerationMax)
        { 
      PlayerPrefs.SetString("Araba 3 A Sari",PlayerPrefs.GetString("Araba 3 A Sari")+"ı");
      PlayerPrefs.SetInt("Araba 3 A Upgrade level",PlayerPrefs.GetInt("Araba 3 A Upgrade level")+1);
      SonAcceleration();
       }
    }
  
   /// <summary>
   /// The price ladder is the same as for speed, but the cap is 9. Starting at level 4 the price is
   /// 500, level 8 sends 900, and level 9 takes the else branch and sends 0.
   /// </summary>
   public void SonAcceleration()
       {
        if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")!=AccelerationMax)
		  {
         // Levels above 9 in these branches are reached only if the stored level was raised past
         // the cap outside this class.
         if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==3) buttonlar.BroadcastMessage("AccelerationBuyButton",400);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==4) buttonlar.BroadcastMessage("AccelerationBuyButton",500);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==5) buttonlar.BroadcastMessage("AccelerationBuyButton",600);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==6) buttonlar.BroadcastMessage("AccelerationBuyButton",700);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==7) buttonlar.BroadcastMessage("AccelerationBuyButton",800);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==8) buttonlar.BroadcastMessage("AccelerationBuyButton",900);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==9) buttonlar.BroadcastMessage("AccelerationBuyButton",1000);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==10) buttonlar.BroadcastMessage("AccelerationBuyButton",1100);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==11) buttonlar.BroadcastMessage("AccelerationBuyButton",1200);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==12) buttonlar.BroadcastMessage("AccelerationBuyButton",1300);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==13) buttonlar.BroadcastMessage("AccelerationBuyButton",1400);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==14) buttonlar.BroadcastMessage("AccelerationBuyButton",1500);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==15) buttonlar.BroadcastMessage("AccelerationBuyButton",1600);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==16) buttonlar.BroadcastMessage("AccelerationBuyButton",1700);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==17) buttonlar.BroadcastMessage("AccelerationBuyButton",1800);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==18) buttonlar.BroadcastMessage("AccelerationBuyButton",1900);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==19) buttonlar.BroadcastMessage("AccelerationBuyButton",2000);
         else if(PlayerPrefs.GetInt("Araba 3 A Upgrade level")==20) buttonlar.BroadcastMessage("AccelerationBuyButton",0);
        }
        else buttonlar.BroadcastMessage("AccelerationBuyButton",0);
      }

    /// <summary>
    /// Works the same way as SpeedKayit for handling, stopping when the level equals HandlingMax
    /// (11).
    /// </summary>
    public void HandlingKayit()
     {  
     if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")!=HandlingMax)
        { 
      PlayerPrefs.SetString("Araba 3 H Sari",PlayerPrefs.GetString("Araba 3 H Sari")+"ı");
      PlayerPrefs.SetInt("Araba 3 H Upgrade level",PlayerPrefs.GetInt("Araba 3 H Upgrade level")+1);
      SonHandling();
        }
    }
  
   /// <summary>
   /// Sends the next handling price to HandlingBuyButton receivers, for example 700 at the starting
   /// level 6 and 0 once the level equals 11.
   /// </summary>
   public void SonHandling()
       {
        if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")!=HandlingMax)
		  {
         if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==3) buttonlar.BroadcastMessage("HandlingBuyButton",400);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==4) buttonlar.BroadcastMessage("HandlingBuyButton",500);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==5) buttonlar.BroadcastMessage("HandlingBuyButton",600);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==6) buttonlar.BroadcastMessage("HandlingBuyButton",700);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==7) buttonlar.BroadcastMessage("HandlingBuyButton",800);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==8) buttonlar.BroadcastMessage("HandlingBuyButton",900);  
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==9) buttonlar.BroadcastMessage("HandlingBuyButton",1000);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==10) buttonlar.BroadcastMessage("HandlingBuyButton",1100);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==11) buttonlar.BroadcastMessage("HandlingBuyButton",1200);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==12) buttonlar.BroadcastMessage("HandlingBuyButton",1300);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==13) buttonlar.BroadcastMessage("HandlingBuyButton",1400);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==14) buttonlar.BroadcastMessage("HandlingBuyButton",1500);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==15) buttonlar.BroadcastMessage("HandlingBuyButton",1600);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==16) buttonlar.BroadcastMessage("HandlingBuyButton",1700);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==17) buttonlar.BroadcastMessage("HandlingBuyButton",1800);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==18) buttonlar.BroadcastMessage("HandlingBuyButton",1900); 
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==19) buttonlar.BroadcastMessage("HandlingBuyButton",2000);
         else if(PlayerPrefs.GetInt("Araba 3 H Upgrade level")==20) buttonlar.BroadcastMessage("HandlingBuyButton",0);
        }
        else buttonlar.BroadcastMessage("HandlingBuyButton",0);
      }

    /// <summary>
    /// Works the same way as SpeedKayit for nitro, stopping when the level equals NitroMax (9).
    /// </summary>
    public void NitroKayit()
     {  
     if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")!=NitroMax)
        { 
      PlayerPrefs.SetString("Araba 3 N Sari",PlayerPrefs.GetString("Araba 3 N Sari")+"ı");
      PlayerPrefs.SetInt("Araba 3 N Upgrade level",PlayerPrefs.GetInt("Araba 3 N Upgrade level")+1);
      SonNitro();
       }
    }
  
   /// <summary>
   /// Sends the next nitro price to NitroBuyButton receivers, for example 500 at the starting level
   /// 4 and 0 once the level equals 9.
   /// </summary>
   public void SonNitro()
       {
        if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")!=NitroMax)
		  {
         if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==3) buttonlar.BroadcastMessage("NitroBuyButton",400);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==4) buttonlar.BroadcastMessage("NitroBuyButton",500);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==5) buttonlar.BroadcastMessage("NitroBuyButton",600);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==6) buttonlar.BroadcastMessage("NitroBuyButton",700);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==7) buttonlar.BroadcastMessage("NitroBuyButton",800);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==8) buttonlar.BroadcastMessage("NitroBuyButton",900);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==9) buttonlar.BroadcastMessage("NitroBuyButton",1000);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==10) buttonlar.BroadcastMessage("NitroBuyButton",1100);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==11) buttonlar.BroadcastMessage("NitroBuyButton",1200);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==12) buttonlar.BroadcastMessage("NitroBuyButton",1300);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==13) buttonlar.BroadcastMessage("NitroBuyButton",1400);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==14) buttonlar.BroadcastMessage("NitroBuyButton",1500);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==15) buttonlar.BroadcastMessage("NitroBuyButton",1600);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==16) buttonlar.BroadcastMessage("NitroBuyButton",1700);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==17) buttonlar.BroadcastMessage("NitroBuyButton",1800);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==18) buttonlar.BroadcastMessage("NitroBuyButton",1900);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==19) buttonlar.BroadcastMessage("NitroBuyButton",2000);
         else if(PlayerPrefs.GetInt("Araba 3 N Upgrade level")==20) buttonlar.BroadcastMessage("NitroBuyButton",0);
		  }
        else buttonlar.BroadcastMessage("NitroBuyButton",0);
      }

/// <summary>
/// Only saves the colour key; the car is not recoloured until SonRenk runs, for example through
/// UpgradeKontrol.
/// </summary>
public void renkKayit(string GeciciRenk)
   {
   PlayerPrefs.SetString("Son renk araba 3",GeciciRenk);
     }

/// <summary>
/// Maps the saved key renk1 to renk12 onto its colour method. Any other stored value, including a
/// key never saved, is overwritten with renk5 and renk5 is applied, so later reads match.
/// </summary>
public void SonRenk()
   {
    if(PlayerPrefs.GetString("Son renk araba 3")=="renk1") renk1();
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk2") renk2();  
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk3") renk3(); 
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk4") renk4();  
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk5") renk5(); 
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk6") renk6(); 
	else if(PlayerPrefs.GetString("Son renk araba 3")=="renk7") renk7();  
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk8") renk8();  
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk9") renk9(); 
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk10") renk10(); 
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk11") renk11(); 
    else if(PlayerPrefs.GetString("Son renk araba 3")=="renk12") renk12(); 
    else  {PlayerPrefs.SetString("Son renk araba 3","renk5");renk5();}
    }

/// <summary>
/// Scales 0 to 255 byte channels to Unity's 0 to 1 range with an alpha of 1. For example, (255,
/// 132, 0) becomes (1, about 0.518, 0).
/// </summary>
public Color ConvertColor(int r,int g,int b)
    {
     return new Color((r/255f), (g/255f), (b/255f));
    }

    /// <summary>
    /// Each renk method recolours only the material on this object's renderer. Some set the colour
    /// through _Color and others through material.color.
    /// </summary>
    public void renk1()
        { 
        renderer.material.SetColor("_Color",Color.yellow);
         }
    public void renk2()
        { 
        // Passes values in the 0 to 255 range, so the conversion through ConvertColor is required;
        // raw values would clamp to near-white.
        renderer.material.color=ConvertColor(255, 132, 0);
         }

    public void renk3()
        { 
        renderer.material.SetColor("_Color",Color.red);
         }

    public void renk4()
        { 
        renderer.material.color=ConvertColor(160, 255, 0);
         }

    public void renk5()
        { 
        renderer.material.color=ConvertColor(0 , 255, 128);
         }

    public void renk6()
   { 
        renderer.material.color=ConvertColor(156, 255, 230);
       }
    public void renk7()
   { 
        renderer.material.color=ConvertColor(0, 181, 255);
       }

     public void renk8()
   { 
        renderer.material.color=ConvertColor(146, 71, 255);
       }

    public void renk9()
   { 
        renderer.material.SetColor("_Color",Color.magenta);
       }
    public void renk10()
   { 
        renderer.material.SetColor("_Color",Color.black);
       }

    public void renk11()
   { 
        renderer.material.SetColor("_Color",Color.gray);
       }

    public void renk12()
   { 
        renderer.material.SetColor("_Color",Color.white);
       }

/// <summary>
/// Only saves the wheel key; the wheels are not switched until SonWheel runs.
/// </summary>
public void tekerKayit(string GeciciTeker)
   {
   PlayerPrefs.SetString("Son teker araba 3",GeciciTeker);
     }

/// <summary>
/// Maps teker1 to teker5 onto wheel1 to wheel5. Any other saved value is replaced with teker1 and
/// wheel1 is applied.
/// </summary>
public void SonWheel()
   {
   if(PlayerPrefs.GetString("Son teker araba 3")=="teker1") wheel1();
   else if(PlayerPrefs.GetString("Son teker araba 3")=="teker2") wheel2();
   else if(PlayerPrefs.GetString("Son teker araba 3")=="teker3") wheel3();
   else if(PlayerPrefs.GetString("Son teker araba 3")=="teker4") wheel4();
   else if(PlayerPrefs.GetString("Son teker araba 3")=="teker5") wheel5();
   else {PlayerPrefs.SetString("Son teker araba 3","teker1");wheel1();}
   }

   /// <summary>
   /// Sets all five flags explicitly so that whichever wheel was shown before is hidden, whatever
   /// the previous state was.
   /// </summary>
   public void wheel1()
        {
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
