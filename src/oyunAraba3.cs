/*
 * Restores a car's saved customization when the scene starts by reading the stored wheel choice,
 * paint color and four upgrade levels from PlayerPrefs and applying them. The wheel and color
 * choices act on this object: one of five wheel GameObjects is shown and this object's Renderer
 * material is tinted. Each upgrade level is mapped through a fixed table to a number, which is
 * sent by method name to the araba GameObject via SendMessage. An unrecognized or absent wheel or
 * color value is replaced in PlayerPrefs with a default, and that default is applied. A level
 * outside a table's range sends nothing, leaving whatever value the receiver already holds.
 */
using UnityEngine;

[System.Serializable]
public class oyunAraba3 : MonoBehaviour {
  /// <summary>
  /// Five alternative wheel objects assigned in the Inspector; every wheelN method writes the
  /// active state of all five, so each must be assigned or those methods fail.
  /// </summary>
  public GameObject wheel1Obje;
  public GameObject wheel2Obje;
  public GameObject wheel3Obje;
  public GameObject wheel4Obje;
  public GameObject wheel5Obje;
  /// <summary>
  /// Receiver of the upgrade messages; SendMessage calls the named method on every MonoBehaviour
  /// attached to this GameObject, so the receiving script must sit on araba itself rather than on a
  /// child.
  /// </summary>
  public GameObject araba;
  private int SpeedMax = 11;
  private int AccelerationMax = 9;
  private int HandlingMax = 11;
  private int NitroMax = 9;
  /// <summary>
  /// Runs once before the first frame; each of the six steps reads its own PlayerPrefs key and none
  /// depends on another's result.
  /// </summary>
  public virtual void  Start (){
    SonWheel();SonRenk();SonSpeed();SonAcceleration();SonHandling();SonNitro();
  }
  /// <summary>
  /// Maps the stored speed level to a value rising by 0.2 per level, 7 + 0.2 × (level − 3), so
  /// level 3 sends 7, level 10 sends 8.4 and level 20 sends 10.4.
  /// </summary>
  public virtual void  SonSpeed (){
    // GetInt returns 0 for a missing key, which matches no branch, so a car with no saved level,
    // or any level below 3 or above 20, gets no SonSpeed message; the levels are distinct, so at
    // most one message is sent.
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==3)
      araba.SendMessage("SonSpeed", 7);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==4)
      araba.SendMessage("SonSpeed", 7.2f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==5)
      araba.SendMessage("SonSpeed", 7.4f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==6)
      araba.SendMessage("SonSpeed", 7.6f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==7)
      araba.SendMessage("SonSpeed", 7.8f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==8)
      araba.SendMessage("SonSpeed", 8);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==9)
      araba.SendMessage("SonSpeed", 8.2f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==10)
      araba.SendMessage("SonSpeed", 8.4f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==11)
      araba.SendMessage("SonSpeed", 8.6f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==12)
      araba.SendMessage("SonSpeed", 8.8f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==13)
      araba.SendMessage("SonSpeed", 9);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==14)
      araba.SendMessage("SonSpeed", 9.2f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==15)
      araba.SendMessage("SonSpeed", 9.4f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==16)
      araba.SendMessage("SonSpeed", 9.6f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==17)
      araba.SendMessage("SonSpeed", 9.8f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==18)
      araba.SendMessage("SonSpeed", 10);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==19)
      araba.SendMessage("SonSpeed", 10.2f);
    if (PlayerPrefs.GetInt("Araba 3 S Upgrade level")==20)
      araba.SendMessage("SonSpeed", 10.4f);
  }

  /// <summary>
  /// Maps the stored A level to the value sent as SonFren, 10 + 5 × (level − 3): level 3 sends 10,
  /// level 12 sends 55 and level 20 sends 95; levels outside 3–20 send nothing.
  /// </summary>
  public virtual void  SonAcceleration (){
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==3)
      araba.SendMessage("SonFren", 10);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==4)
      araba.SendMessage("SonFren", 15);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==5)
      araba.SendMessage("SonFren", 20);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==6)
      araba.SendMessage("SonFren", 25);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==7)
      araba.SendMessage("SonFren", 30);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==8)
      araba.SendMessage("SonFren", 35);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==9)
      araba.SendMessage("SonFren", 40);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==10)
      araba.SendMessage("SonFren", 45);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==11)
      araba.SendMessage("SonFren", 50);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==12)
      araba.SendMessage("SonFren", 55);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==13)
      araba.SendMessage("SonFren", 60);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==14)
      araba.SendMessage("SonFren", 65);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==15)
      araba.SendMessage("SonFren", 70);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==16)
      araba.SendMessage("SonFren", 75);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==17)
      araba.SendMessage("SonFren", 80);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==18)
      araba.SendMessage("SonFren", 85);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==19)
      araba.SendMessage("SonFren", 90);
    if (PlayerPrefs.GetInt("Araba 3 A Upgrade level")==20)
      araba.SendMessage("SonFren", 95);
  }

  /// <summary>
  /// The handling table starts at level 5, so levels 3 and 4 send nothing here, unlike the other
  /// stats; from level 5 it goes 0.3, 0.6, then climbs 0.2 per level up to 3 at level 18.
  /// </summary>
  public virtual void  SonHandling (){
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==5)
      araba.SendMessage("SonHandling", 0.3f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==6)
      araba.SendMessage("SonHandling", 0.6f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==7)
      araba.SendMessage("SonHandling", 0.8f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==8)
      araba.SendMessage("SonHandling", 1);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==9)
      araba.SendMessage("SonHandling", 1.2f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==10)
      araba.SendMessage("SonHandling", 1.4f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==11)
      araba.SendMessage("SonHandling", 1.6f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==12)
      araba.SendMessage("SonHandling", 1.8f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==13)
      araba.SendMessage("SonHandling", 2);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==14)
      araba.SendMessage("SonHandling", 2.2f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==15)
      araba.SendMessage("SonHandling", 2.4f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==16)
      araba.SendMessage("SonHandling", 2.6f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==17)
      araba.SendMessage("SonHandling", 2.8f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==18)
      araba.SendMessage("SonHandling", 3);
    // Above level 18 the step shrinks to 0.1, giving 3.1 at level 19 and 3.2 at level 20.
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==19)
      araba.SendMessage("SonHandling", 3.1f);
    if (PlayerPrefs.GetInt("Araba 3 H Upgrade level")==20)
      araba.SendMessage("SonHandling", 3.2f);
  }
  /// <summary>
  /// Nitro rises by 0.5 per level, 3 + 0.5 × (level − 3): level 3 sends 3, level 8 sends 5.5 and
  /// level 20 sends 11.5; levels outside 3–20 send nothing.
  /// </summary>
  public virtual void  SonNitro (){
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==3)
      araba.SendMessage("SonNitro", 3);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==4)
      araba.SendMessage("SonNitro", 3.5f);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==5)
      araba.SendMessage("SonNitro", 4);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==6)
      araba.SendMessage("SonNitro", 4.5f);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==7)
      araba.SendMessage("SonNitro", 5);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==8)
      araba.SendMessage("SonNitro", 5.5f);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==9)
      araba.SendMessage("SonNitro", 6);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==10)
      araba.SendMessage("SonNitro", 6.5f);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==11)
      araba.SendMessage("SonNitro", 7);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==12)
      araba.SendMessage("SonNitro", 7.5f);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==13)
      araba.SendMessage("SonNitro", 8);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==14)
      araba.SendMessage("SonNitro", 8.5f);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==15)
      araba.SendMessage("SonNitro", 9);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==16)
      araba.SendMessage("SonNitro", 9.5f);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==17)
      araba.SendMessage("SonNitro", 10);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==18)
      araba.SendMessage("SonNitro", 10.5f);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==19)
      araba.SendMessage("SonNitro", 11);
    if (PlayerPrefs.GetInt("Araba 3 N Upgrade level")==20)
      araba.SendMessage("SonNitro", 11.5f);
  }
  /// <summary>
  /// Applies the saved paint by comparing the stored string with renk1 through renk12 in turn; the
  /// comparison is exact and case-sensitive, so any other stored text falls through to the default
  /// branch.
  /// </summary>
  public virtual void  SonRenk (){
    if (PlayerPrefs.GetString("Son renk araba 3") == "renk1")
      renk1();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk2")
      renk2();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk3")
      renk3();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk4")
      renk4();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk5")
      renk5();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk6")
      renk6();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk7")
      renk7();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk8")
      renk8();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk9")
      renk9();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk10")
      renk10();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk11")
      renk11();
    else if (PlayerPrefs.GetString("Son renk araba 3") == "renk12")
      renk12();
    else {
      // Writes the default back so later loads take the renk5 branch directly; PlayerPrefs keeps
      // it on disk after the application quits or an explicit Save.
      PlayerPrefs.SetString("Son renk araba 3", "renk5");  renk5();
    }
  }
  /// <summary>
  /// Turns 0–255 channel values into Unity's 0–1 range. The 255f divisor forces float division,
  /// since int division would round every channel below 255 down to 0. For example, (0, 181, 255)
  /// gives roughly (0, 0.71, 1). This Color constructor leaves alpha at 1.
  /// </summary>
  public virtual Color ConvertColor ( int r ,  int g ,  int b  ){
    return new Color(r / 255f, g / 255f, b / 255f);
  }
  /// <summary>
  /// Each renkN sets the main color of this object's material; SetColor with _Color and assigning
  /// material.color write the same property, so both styles in these methods have the same effect.
  /// </summary>
  public virtual void  renk1 (){
    GetComponent<Renderer>().material.SetColor("_Color", Color.yellow);
  }
  public virtual void  renk2 (){
    GetComponent<Renderer>().material.color = (ConvertColor(255, 132, 0));
  }
  public virtual void  renk3 (){
    GetComponent<Renderer>().material.SetColor("_Color", Color.red);
  }
  public virtual void  renk4 (){
    GetComponent<Renderer>().material.color = (ConvertColor(160, 255, 0));
  }
  public virtual void  renk5 (){
    GetComponent<Renderer>().material.color = (ConvertColor(0, 255, 128));
  }
  public virtual void  renk6 (){
    GetComponent<Renderer>().material.color = (ConvertColor(156, 255, 230));
  }
  public virtual void  renk7 (){
    GetComponent<Renderer>().material.color = (ConvertColor(0, 181, 255));
  }
  public virtual void  renk8 (){
    GetComponent<Renderer>().material.color = (ConvertColor(146, 71, 255));
  }
  public virtual void  renk9 (){
    GetComponent<Renderer>().material.SetColor("_Color", Color.magenta);
  }
  public virtual void  renk10 (){
    GetComponent<Renderer>().material.SetColor("_Color", Color.black);
  }
  public virtual void  renk11 (){
    GetComponent<Renderer>().material.SetColor("_Color", Color.grey);
  }
  public virtual void  renk12 (){
    GetComponent<Renderer>().material.SetColor("_Color", Color.white);
  }
  /// <summary>
  /// Shows the saved wheel style by checking teker1 to teker5 in nested else branches; the first
  /// match wins and exactly one wheel object ends up active.
  /// </summary>
  public virtual void  SonWheel (){
    if (PlayerPrefs.GetString("Son teker araba 3") == "teker1") {
      wheel1();
    }
    else {
      if (PlayerPrefs.GetString("Son teker araba 3") == "teker2") {
        wheel2();
      }
      else {
        if (PlayerPrefs.GetString("Son teker araba 3") == "teker3") {
          wheel3();
        }
        else {
          if (PlayerPrefs.GetString("Son teker araba 3") == "teker4") {
            wheel4();
          }
          else {
            if (PlayerPrefs.GetString("Son teker araba 3") == "teker5") {
              wheel5();
            }
            else {
              // For an unknown or missing choice, stores teker1 as the default so it is found on
              // the next load, then shows wheel 1.
              PlayerPrefs.SetString("Son teker araba 3", "teker1");
              wheel1();
            }
          }
        }
      }
    }
  }
  /// <summary>
  /// Each wheelN sets all five objects explicitly and hides the other four, so switching from any
  /// earlier wheel leaves only the chosen one visible; GameObject.active sets the object's own
  /// active state.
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
