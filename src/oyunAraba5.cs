/*
 * Restores one car's saved look and tuning when the object starts. It reads PlayerPrefs keys for
 * the chosen wheel and paint, then for four upgrade levels: speed, acceleration, handling and
 * nitro. The wheel choice shows one of five child objects. The paint choice sets this object's
 * material colour. Each upgrade level is looked up in a fixed table and the result is sent to the
 * araba object with SendMessage, which by default logs an error if araba has no method with that
 * name. Wheel and paint fall back to a default and store it when nothing valid is saved. Upgrade
 * levels outside a table send nothing.
 */
using UnityEngine;

public class oyunAraba5 : MonoBehaviour
{ 
 /// <summary>
 /// The five wheel variants, of which the wheelN methods keep exactly one active. All five must be
 /// assigned in the Inspector or every wheel method throws on its first null field.
 /// </summary>
 public GameObject wheel1Obje; 
 public GameObject wheel2Obje; 
 public GameObject wheel3Obje; 
 public GameObject wheel4Obje; 
 public GameObject wheel5Obje;
 /// <summary>
 /// Receives the SonSpeed, SonFren, SonHandling and SonNitro messages. It must be assigned before
 /// Start runs.
 /// </summary>
 public GameObject araba;  

 private int SpeedMax = 12;
 private int AccelerationMax = 10;
 private int HandlingMax = 12;
 private int NitroMax = 10;

 /// <summary>
 /// Unity calls this once before the first frame. Each step reads only its own PlayerPrefs key, so
 /// the steps do not depend on one another's results.
 /// </summary>
 public void Start(){
  SonWheel();
  SonRenk();
  SonSpeed();
  SonAcceleration();
  SonHandling();
  SonNitro();
 }

public void SonSpeed(){
 
 // Speed table: level 3 sends 7, and each level above adds 0.2, up to 10.4 at level 20. For
 // example, level 10 gives 7 + 7 × 0.2 = 8.4. A missing key reads as 0, so it matches no branch.
 // Levels below 3 or above 20 also send nothing, leaving the receiver's own value in place.
 if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 3){araba.SendMessage("SonSpeed",7);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 4){araba.SendMessage("SonSpeed", 7.2f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 5){araba.SendMessage("SonSpeed", 7.4f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 6){araba.SendMessage("SonSpeed", 7.6f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 7){araba.SendMessage("SonSpeed", 7.8f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 8){araba.SendMessage("SonSpeed",8);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 9){araba.SendMessage("SonSpeed", 8.2f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 10){araba.SendMessage("SonSpeed", 8.4f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 11){araba.SendMessage("SonSpeed", 8.6f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 12){araba.SendMessage("SonSpeed", 8.8f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 13){araba.SendMessage("SonSpeed",9);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 14){araba.SendMessage("SonSpeed", 9.2f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 15){araba.SendMessage("SonSpeed", 9.4f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 16){araba.SendMessage("SonSpeed", 9.6f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 17){araba.SendMessage("SonSpeed", 9.8f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 18){araba.SendMessage("SonSpeed",10);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 19){araba.SendMessage("SonSpeed", 10.2f);}
 else if(PlayerPrefs.GetInt("Araba 5 S Upgrade level") == 20){araba.SendMessage("SonSpeed", 10.4f);} 
}



  public void SonAcceleration(){
  
 // Acceleration levels are sent under the message name SonFren, not SonAcceleration, so the
 // receiver must implement SonFren. Level 3 sends 10, and each level adds 5, up to 95 at level 20.
 // For example, level 7 gives 10 + 4 × 5 = 30.
 if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 3){araba.SendMessage("SonFren",10);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 4){araba.SendMessage("SonFren",15);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 5){araba.SendMessage("SonFren",20);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 6){araba.SendMessage("SonFren",25);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 7){araba.SendMessage("SonFren",30);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 8){araba.SendMessage("SonFren",35);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 9){araba.SendMessage("SonFren",40);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 10){araba.SendMessage("SonFren",45);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 11){araba.SendMessage("SonFren",50);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 12){araba.SendMessage("SonFren",55);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 13){araba.SendMessage("SonFren",60);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 14){araba.SendMessage("SonFren",65);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 15){araba.SendMessage("SonFren",70);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 16){araba.SendMessage("SonFren",75);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 17){araba.SendMessage("SonFren",80);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 18){araba.SendMessage("SonFren",85);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 19){araba.SendMessage("SonFren",90);
 }else if(PlayerPrefs.GetInt("Araba 5 A Upgrade level") == 20){araba.SendMessage("SonFren",95);}
  }







public void SonHandling(){

 // The handling table starts at level 5, not 3, so levels up to 4 send nothing. Level 5 sends 0.3
 // and level 6 sends 0.6. From there each level adds 0.2, reaching 3 at level 18. The last two
 // steps add 0.1 each, so level 19 sends 3.1 and level 20 sends 3.2.
 if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 5){araba.SendMessage("SonHandling", 0.3f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 6){araba.SendMessage("SonHandling", 0.6f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 7){araba.SendMessage("SonHandling", 0.8f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 8){araba.SendMessage("SonHandling", 1);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 9){araba.SendMessage("SonHandling", 1.2f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 10){araba.SendMessage("SonHandling", 1.4f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 11){araba.SendMessage("SonHandling", 1.6f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 12){araba.SendMessage("SonHandling", 1.8f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 13){araba.SendMessage("SonHandling",2);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 14){araba.SendMessage("SonHandling", 2.2f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 15){araba.SendMessage("SonHandling", 2.4f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 16){araba.SendMessage("SonHandling", 2.6f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 17){araba.SendMessage("SonHandling", 2.8f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 18){araba.SendMessage("SonHandling",3);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 19){araba.SendMessage("SonHandling", 3.1f);}
 else if(PlayerPrefs.GetInt("Araba 5 H Upgrade level") == 20){araba.SendMessage("SonHandling", 3.2f);}

}


public void SonNitro(){

 // Nitro table: level 3 sends 3, and each level adds 0.5, up to 11.5 at level 20. For example,
 // level 9 gives 3 + 6 × 0.5 = 6.
 if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 3){araba.SendMessage("SonNitro",3);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 4){araba.SendMessage("SonNitro",3.5f);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 5){araba.SendMessage("SonNitro",4);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 6){araba.SendMessage("SonNitro",4.5f);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 7){araba.SendMessage("SonNitro",5);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 8){araba.SendMessage("SonNitro",5.5f);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 9){araba.SendMessage("SonNitro",6);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 10){araba.SendMessage("SonNitro",6.5f);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 11){araba.SendMessage("SonNitro",7);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 12){araba.SendMessage("SonNitro",7.5f);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 13){araba.SendMessage("SonNitro",8);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 14){araba.SendMessage("SonNitro",8.5f);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 15){araba.SendMessage("SonNitro",9);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 16){araba.SendMessage("SonNitro",9.5f);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 17){araba.SendMessage("SonNitro",10);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 18){araba.SendMessage("SonNitro",10.5f);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 19){araba.SendMessage("SonNitro",11);}
 else if(PlayerPrefs.GetInt("Araba 5 N Upgrade level") == 20){araba.SendMessage("SonNitro",11.5f);}
}
//Sonrenk bölmesidir
     public void SonRenk(){
          // Matches the saved paint name against renk1 through renk12. A missing or unrecognized
          // value is replaced by renk4: that value is written back to PlayerPrefs and applied, so
          // later loads find a valid choice. PlayerPrefs keeps the new value in memory until it is
          // saved to disk, for example when the application quits.
          if(PlayerPrefs.GetString("Son renk araba 5") == "renk1")renk1();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk2")renk2();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk3")renk3();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk4")renk4();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk5")renk5();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk6")renk6();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk7")renk7();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk8")renk8();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk9")renk9();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk10")renk10();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk11")renk11();
     else if(PlayerPrefs.GetString("Son renk araba 5") == "renk12")renk12();
    
     else{PlayerPrefs.SetString("Son renk araba 5","renk4");renk4();}
     }
     /// <summary>
     /// Turns 0–255 byte components into Unity's 0–1 float range by dividing by 255f, with alpha
     /// left at 1. For example, (255, 132, 0) becomes about (1, 0.518, 0). Inputs outside 0–255 are
     /// not clamped here.
     /// </summary>
     public Color ConvertColor(int r, int g, int b){
     return new Color (r/255f, g/255f, b/255f);
     }
     /// <summary>
     /// Each renk method sets this object's Renderer material colour. Assigning material.color and
     /// calling SetColor("_Color", ...) write the same shader property, so the two styles are
     /// interchangeable. Reading renderer.material gives this renderer its own material instance,
     /// so other objects sharing the original material keep their colour.
     /// </summary>
     public void renk1(){
      renderer.material.SetColor("_Color",Color.yellow);
     }
     public void renk2(){
      // Custom colours go through ConvertColor because Color takes floats, not byte values.
      renderer.material.color = ConvertColor(255,132,0);
     }
     public void renk3(){
     renderer.material.SetColor("_Color",Color.red);
     }
     public void renk4(){
     renderer.material.color = ConvertColor(160,255,0);
     }
     public void renk5(){
      renderer.material.color = ConvertColor(0,255,128);
     }
     public void renk6(){
      renderer.material.color = ConvertColor(156,255,230);
     }
     public void renk7(){
      renderer.material.color = ConvertColor(0,181,255);
     }
     public void renk8(){
      renderer.material.color = ConvertColor(146,71,255);
     }
     public void renk9(){
     renderer.material.SetColor("_Color",Color.magenta);
     }
     public void renk10(){
      renderer.material.SetColor("_Color",Color.black);
     }
     public void renk11(){
      renderer.material.SetColor("_Color",Color.gray);
     }
     public void renk12(){
      renderer.material.SetColor("_Color",Color.white);
     }
//sonteker bölmesidir
     public void SonWheel(){
          // Works like SonRenk, but for wheels: teker1 through teker5 select wheel1 through
          // wheel5. Any other stored value is replaced by teker1, which is saved and shown.
          if(PlayerPrefs.GetString("Son teker araba 5") == "teker1")wheel1();
     else if(PlayerPrefs.GetString("Son teker araba 5") == "teker2")wheel2();
     else if(PlayerPrefs.GetString("Son teker araba 5") == "teker3")wheel3();
     else if(PlayerPrefs.GetString("Son teker araba 5") == "teker4")wheel4();
     else if(PlayerPrefs.GetString("Son teker araba 5") == "teker5")wheel5();
     else {PlayerPrefs.SetString("Son teker araba 5","teker1");wheel1();}
     }
     /// <summary>
     /// Each wheel method sets all five objects, not just the chosen one, so the previous choice is
     /// hidden whatever state the objects were in. That keeps exactly one wheel set visible. The
     /// active property turns the whole GameObject on or off, together with its children.
     /// </summary>
     public void wheel1(){
     wheel1Obje.active =true;
     wheel2Obje.active = false;
     wheel3Obje.active = false;
     wheel4Obje.active = false;
     wheel5Obje.active = false;
     }
     /// <summary>
     /// Same pattern as wheel1, with only the second object shown.
     /// </summary>
     public void wheel2(){
     wheel1Obje.active = false;
     wheel2Obje.active = true;
     wheel3Obje.active = false;
     wheel4Obje.active = false;
     wheel5Obje.active = false;
     }
     /// <summary>
     /// Same pattern, with only the third object shown.
     /// </summary>
     public void wheel3(){
     wheel1Obje.active = false;
     wheel2Obje.active = false;
     wheel3Obje.active = true;
     wheel4Obje.active = false;
     wheel5Obje.active = false;
     }
     /// <summary>
     /// Same pattern, with only the fourth object shown.
     /// </summary>
     public void wheel4(){
     wheel1Obje.active = false;
     wheel2Obje.active = false;
     wheel3Obje.active = false;
     wheel4Obje.active = true;
     wheel5Obje.active = false;
     }
     /// <summary>
     /// Same pattern, with only the fifth object shown. A new wheel variant would need a field, a
     /// branch in SonWheel and an extra false assignment in every wheel method.
     /// </summary>
     public void wheel5(){
     wheel1Obje.active = false;
     wheel2Obje.active = false;
     wheel3Obje.active = false;
     wheel4Obje.active = false;
     wheel5Obje.active = true;
     }
}
