/*
 * Stores and shows upgrade and cosmetic state for one car, whose keys are hard-coded to "Araba 6",
 * entirely through PlayerPrefs. Start seeds default stat levels on first run, then UpgradeKontrol
 * reapplies the saved wheel and colour and sends a price for each of the four stats to the
 * buttonlar object. The Kayit methods each raise one stat level, append one character to that
 * stat's bar string and resend the price. renkKayit and tekerKayit only save a choice; SonRenk and
 * SonWheel apply the saved choice. Update copies the bar strings into TextMesh labels every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class araba6 : MonoBehaviour
{
    /// <summary>
    /// Sets each stat's starting level and its cap. These fields are private and not marked
    /// serializable, so the Inspector cannot override these values.
    /// </summary>
    public araba6()
    {
        SpeedBaslangic = 8;
        AccelerationBaslangic = 4;
        HandlingBaslangic = 7;
        NitroBaslangic = 5;
        // The Max values stop the Kayit methods and make the Son methods send 0. Speed 13,
        // Acceleration 9, Handling 12, Nitro 10.
        SpeedMax = 13;
        AccelerationMax = 9;
        HandlingMax = 12;
        NitroMax = 10;
    }
    /// <summary>
    /// Buys one Acceleration step. From level 4 the bar gains one character, the level becomes 5,
    /// and SonAcceleration broadcasts 600. At level 9 (AccelerationMax) nothing is written or sent.
    /// </summary>
    public virtual void AccelerationKayit()
    {
        if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") != AccelerationMax)
        {
            // The bar string and the level are separate keys, so both must change together to keep
            // the bar's character count equal to the level.
            PlayerPrefs.SetString("Araba 6 A Sari", PlayerPrefs.GetString("Araba 6 A Sari") + "ı");
            PlayerPrefs.SetInt("Araba 6 A Upgrade level", (PlayerPrefs.GetInt("Araba 6 A Upgrade level") + 1));
            // Called after the increment because the price depends on the new level.
            SonAcceleration();
        }
    }
    /// <summary>
    /// Sends the price for the next Acceleration step. For levels 3 to 19 the price is 100 × (level
    /// + 1). At AccelerationMax, or at level 20, it sends 0. Levels below 3 match no branch and
    /// send nothing.
    /// </summary>
    public virtual void SonAcceleration()
    {
        if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") != AccelerationMax)
        {
            // Example: level 4 sends 500 and level 8 sends 900. BroadcastMessage calls
            // AccelerationBuyButton on buttonlar and on its children.
            if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 3)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 400);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 4)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 500);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 5)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 600);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 6)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 700);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 7)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 800);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 8)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 900);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 9)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1000);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 10)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1100);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 11)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1200);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 12)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1300);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 13)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1400);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 14)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1500);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 15)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1600);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 16)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1700);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 17)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1800);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 18)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1900);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 19)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 2000);
            else if (PlayerPrefs.GetInt("Araba 6 A Upgrade level") == 20)
                buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
        }
        else
            buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
    }
    /// <summary>
    /// Same flow as AccelerationKayit, using the H keys and HandlingMax (12). From level 7 the
    /// level becomes 8 and SonHandling broadcasts 900.
    /// </summary>
    public virtual void HandlingKayit()
    {
        if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") != HandlingMax)
        {
            PlayerPrefs.SetString("Araba 6 H Sari", PlayerPrefs.GetString("Araba 6 H Sari") + "ı");
            PlayerPrefs.SetInt("Araba 6 H Upgrade level", (PlayerPrefs.GetInt("Araba 6 H Upgrade level") + 1));
            SonHandling();
        }
    }
    /// <summary>
    /// Handling price uses the same 100 × (level + 1) table. Level 11 sends 1200, and level 12 (the
    /// max) sends 0 through the else branch.
    /// </summary>
    public virtual void SonHandling()
    {
        if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") != HandlingMax)
        {
            if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 3)
                buttonlar.BroadcastMessage("HandlingBuyButton", 400);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 4)
                buttonlar.BroadcastMessage("HandlingBuyButton", 500);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 5)
                buttonlar.BroadcastMessage("HandlingBuyButton", 600);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 6)
                buttonlar.BroadcastMessage("HandlingBuyButton", 700);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 7)
                buttonlar.BroadcastMessage("HandlingBuyButton", 800);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 8)
                buttonlar.BroadcastMessage("HandlingBuyButton", 900);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 9)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1000);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 10)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1100);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 11)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1200);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 12)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1300);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 13)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1400);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 14)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1500);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 15)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1600);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 16)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1700);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 17)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1800);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 18)
                buttonlar.BroadcastMessage("HandlingBuyButton", 1900);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 19)
                buttonlar.BroadcastMessage("HandlingBuyButton", 2000);
            else if (PlayerPrefs.GetInt("Araba 6 H Upgrade level") == 20)
                buttonlar.BroadcastMessage("HandlingBuyButton", 0);
        }
        else
            buttonlar.BroadcastMessage("HandlingBuyButton", 0);
    }
    /// <summary>
    /// Same flow with the N keys and NitroMax (10). From the seeded level 5 the level becomes 6 and
    /// 700 is broadcast.
    /// </summary>
    public virtual void NitroKayit()
    {
        if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") != NitroMax)
        {
            PlayerPrefs.SetString("Araba 6 N Sari", PlayerPrefs.GetString("Araba 6 N Sari") + "ı");
            PlayerPrefs.SetInt("Araba 6 N Upgrade level", (PlayerPrefs.GetInt("Araba 6 N Upgrade level") + 1));
            SonNitro();
        }
    }
    /// <summary>
    /// Nitro price: the seeded level 5 sends 600, and level 10 (the max) sends 0.
    /// </summary>
    public virtual void SonNitro()
    {
        if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") != NitroMax)
        {
            if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 3)
                buttonlar.BroadcastMessage("NitroBuyButton", 400);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 4)
                buttonlar.BroadcastMessage("NitroBuyButton", 500);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 5)
                buttonlar.BroadcastMessage("NitroBuyButton", 600);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 6)
                buttonlar.BroadcastMessage("NitroBuyButton", 700);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 7)
                buttonlar.BroadcastMessage("NitroBuyButton", 800);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 8)
                buttonlar.BroadcastMessage("NitroBuyButton", 900);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 9)
                buttonlar.BroadcastMessage("NitroBuyButton", 1000);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 10)
                buttonlar.BroadcastMessage("NitroBuyButton", 1100);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 11)
                buttonlar.BroadcastMessage("NitroBuyButton", 1200);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 12)
                buttonlar.BroadcastMessage("NitroBuyButton", 1300);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 13)
                buttonlar.BroadcastMessage("NitroBuyButton", 1400);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 14)
                buttonlar.BroadcastMessage("NitroBuyButton", 1500);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 15)
                buttonlar.BroadcastMessage("NitroBuyButton", 1600);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 16)
                buttonlar.BroadcastMessage("NitroBuyButton", 1700);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 17)
                buttonlar.BroadcastMessage("NitroBuyButton", 1800);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 18)
                buttonlar.BroadcastMessage("NitroBuyButton", 1900);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 19)
                buttonlar.BroadcastMessage("NitroBuyButton", 2000);
            else if (PlayerPrefs.GetInt("Araba 6 N Upgrade level") == 20)
                buttonlar.BroadcastMessage("NitroBuyButton", 0);
        }
        else
            buttonlar.BroadcastMessage("NitroBuyButton", 0);
    }
    /// <summary>
    /// Only saves the colour name and does not repaint. SonRenk must run afterwards to apply it.
    /// </summary>
    public virtual void renkKayit(string GeciciRenk)
    {
        PlayerPrefs.SetString("Son renk araba 6", GeciciRenk);
    }
    /// <summary>
    /// Maps the saved name "renk1" to "renk12" onto the matching paint method.
    /// </summary>
    public virtual void SonRenk()
    {
        if (PlayerPrefs.GetString("Son renk araba 6") == "renk1")
            renk1();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk2")
            renk2();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk3")
            renk3();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk4")
            renk4();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk5")
            renk5();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk6")
            renk6();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk7")
            renk7();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk8")
            renk8();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk9")
            renk9();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk10")
            renk10();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk11")
            renk11();
        else if (PlayerPrefs.GetString("Son renk araba 6") == "renk12")
            renk12();
        else
        {
            // A missing key or any unrecognised name ends here. Saving "renk1" makes later reads
            // agree with the colour shown.
            PlayerPrefs.SetString("Son renk araba 6", "renk1");
            renk1();
        }
    }
    /// <summary>
    /// Converts 0–255 channels to Unity's 0–1 floats. For example, (255, 132, 0) becomes (1, about
    /// 0.518, 0), and alpha stays at the constructor's default of 1.
    /// </summary>
    public virtual Color ConvertColor(int r, int g, int b)
    {
        return new Color(((r / 255f)), ((g / 255f)), ((b / 255f)));
    }
    public virtual void renk1()
    {
        // SetColor("_Color", …) and material.color set the same main-colour property, so the renk
        // methods mix both forms with the same effect.
        this.renderer.material.SetColor("_Color", Color.yellow);
    }
    public virtual void renk2()
    {
        // renderer.material returns this renderer's own material instance, so only this car's body
        // changes colour.
        this.renderer.material.color = ConvertColor(255, 132, 0);
    }
    public virtual void renk3()
    {
        this.renderer.material.SetColor("_Color", Color.red);
    }
    public virtual void renk4()
    {
        this.renderer.material.color = ConvertColor(160, 255, 0);
    }
    public virtual void renk5()
    {
        this.renderer.material.color = ConvertColor(0, 255, 128);
    }
    public virtual void renk6()
    {
        this.renderer.material.color = ConvertColor(156, 255, 230);
    }
    public virtual void renk7()
    {
        this.renderer.material.color = ConvertColor(0, 181, 255);
    }
    public virtual void renk8()
    {
        this.renderer.material.color = ConvertColor(146, 71, 255);
    }
    public virtual void renk9()
    {
        this.renderer.material.SetColor("_Color", Color.magenta);
    }
    public virtual void renk10()
    {
        this.renderer.material.SetColor("_Color", Color.black);
    }
    public virtual void renk11()
    {
        this.renderer.material.SetColor("_Color", Color.gray);
    }
    public virtual void renk12()
    {
        this.renderer.material.SetColor("_Color", Color.white);
    }
    /// <summary>
    /// Only saves the wheel name. SonWheel applies it.
    /// </summary>
    public virtual void tekerKayit(string GeciciTeker)
    {
        PlayerPrefs.SetString("Son teker araba 6", GeciciTeker);
    }
    /// <summary>
    /// Activates the wheel object matching the saved "teker1"–"teker5". Any other value falls back
    /// to teker1 and is saved.
    /// </summary>
    public virtual void SonWheel()
    {
        if (PlayerPrefs.GetString("Son teker araba 6") == "teker1")
            wheel1();
        else if (PlayerPrefs.GetString("Son teker araba 6") == "teker2")
            wheel2();
        else if (PlayerPrefs.GetString("Son teker araba 6") == "teker3")
            wheel3();
        else if (PlayerPrefs.GetString("Son teker araba 6") == "teker4")
            wheel4();
        else if (PlayerPrefs.GetString("Son teker araba 6") == "teker5")
            wheel5();
        else
        {
            PlayerPrefs.SetString("Son teker araba 6", "teker1");
            wheel1();
        }
    }
    /// <summary>
    /// Each wheel method writes all five objects, so exactly one wheel is active afterwards
    /// whatever was active before.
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
    public virtual void wheel5()
    {
        wheel1Obje.active = false;
        wheel2Obje.active = false;
        wheel3Obje.active = false;
        wheel4Obje.active = false;
        wheel5Obje.active = true;
    }
    /// <summary>
    /// Wheel objects assigned in the Inspector. The wheel methods dereference all five, so each
    /// must be set.
    /// </summary>
    public GameObject wheel1Obje;
    public GameObject wheel2Obje;
    public GameObject wheel3Obje;
    public GameObject wheel4Obje;
    public GameObject wheel5Obje;
    /// <summary>
    /// Labels per stat (a, h, n, s). Update fills the Sari labels from the saved bars and the
    /// Kirmizi and Siyah labels with fixed strings.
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
    /// Starting levels, seeded into PlayerPrefs by Start on first run.
    /// </summary>
    private int SpeedBaslangic;
    private int AccelerationBaslangic;
    private int HandlingBaslangic;
    private int NitroBaslangic;
    /// <summary>
    /// Receives the SpeedBuyButton, AccelerationBuyButton, HandlingBuyButton and NitroBuyButton
    /// price messages through BroadcastMessage.
    /// </summary>
    public GameObject buttonlar;
    private int SpeedMax;
    private int AccelerationMax;
    private int HandlingMax;
    private int NitroMax;
    /// <summary>
    /// Seeds defaults once, then applies the saved state on every Start.
    /// </summary>
    public virtual void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key. Only the Speed key is tested, and when
        // it reads 0 all four levels and bars are overwritten together.
        if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 0)
        {
            PlayerPrefs.SetInt("Araba 6 S Upgrade level", SpeedBaslangic);
            PlayerPrefs.SetInt("Araba 6 A Upgrade level", AccelerationBaslangic);
            PlayerPrefs.SetInt("Araba 6 H Upgrade level", HandlingBaslangic);
            PlayerPrefs.SetInt("Araba 6 N Upgrade level", NitroBaslangic);
            // The seeded strings have 8, 4, 7 and 5 characters, matching the starting levels, so
            // each bar's length tracks its level.
            PlayerPrefs.SetString("Araba 6 S Sari", "ıııııııı");
            PlayerPrefs.SetString("Araba 6 A Sari", "ıııı");
            PlayerPrefs.SetString("Araba 6 H Sari", "ııııııı");
            PlayerPrefs.SetString("Araba 6 N Sari", "ııııı");
        }
        // Runs on every Start, so the wheel, colour and prices reflect saved state after each
        // load.
        UpgradeKontrol();
    }
    /// <summary>
    /// Applies the wheel and colour, then sends a price for each stat. It reads only PlayerPrefs,
    /// so it can be called again after any change.
    /// </summary>
    public virtual void UpgradeKontrol()
    {
        SonWheel();
        SonRenk();
        SonSpeed();
        SonAcceleration();
        SonHandling();
        SonNitro();
    }
    /// <summary>
    /// Rewrites every label each frame, so a change made by a Kayit method appears on the next
    /// frame without any extra call.
    /// </summary>
    public virtual void Update()
    {
        aSari.text  = PlayerPrefs.GetString("Araba 6 A Sari");
        hSari.text  = PlayerPrefs.GetString("Araba 6 H Sari");
        nSari.text  = PlayerPrefs.GetString("Araba 6 N Sari");
        sSari.text  = PlayerPrefs.GetString("Araba 6 S Sari");
        // Siyah labels get fixed strings that do not change with upgrades. Kirmizi labels get the
        // same strings Start seeds as starting bars.
        sSiyah.text  = "ııııııııııııı";
        aSiyah.text  = "ııııııııı";
        hSiyah.text  = "ıııııııııııı";
        nSiyah.text  = "ıııııııııı";
        sKirmizi.text  = "ıııııııı";
        aKirmizi.text  = "ıııı";
        hKirmizi.text  = "ııııııı";
        nKirmizi.text  = "ııııı";
    }
    /// <summary>
    /// Buys one Speed step, from a seeded level of 8 up to SpeedMax (13).
    /// </summary>
    public virtual void SpeedKayit()
    {
        if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") != SpeedMax)
        {
            PlayerPrefs.SetString("Araba 6 S Sari", PlayerPrefs.GetString("Araba 6 S Sari") + "ı");
            PlayerPrefs.SetInt("Araba 6 S Upgrade level", (PlayerPrefs.GetInt("Araba 6 S Upgrade level") + 1));
            SonSpeed();
        }
    }
    /// <summary>
    /// Speed price uses the same table. The seeded level 8 sends 900, level 12 sends 1300, and
    /// level 13 sends 0.
    /// </summary>
    public virtual void SonSpeed()
    {
        if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") != SpeedMax)
        {
            if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 3)
                buttonlar.BroadcastMessage("SpeedBuyButton", 400);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 4)
                buttonlar.BroadcastMessage("SpeedBuyButton", 500);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 5)
                buttonlar.BroadcastMessage("SpeedBuyButton", 600);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 6)
                buttonlar.BroadcastMessage("SpeedBuyButton", 700);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 7)
                buttonlar.BroadcastMessage("SpeedBuyButton", 800);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 8)
                buttonlar.BroadcastMessage("SpeedBuyButton", 900);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 9)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1000);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 10)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1100);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 11)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1200);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 12)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1300);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 13)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1400);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 14)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1500);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 15)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1600);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 16)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1700);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 17)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1800);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 18)
                buttonlar.BroadcastMessage("SpeedBuyButton", 1900);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 19)
                buttonlar.BroadcastMessage("SpeedBuyButton", 2000);
            else if (PlayerPrefs.GetInt("Araba 6 S Upgrade level") == 20)
                buttonlar.BroadcastMessage("SpeedBuyButton", 0);
        }
        else
            buttonlar.BroadcastMessage("SpeedBuyButton", 0);
    }
}
