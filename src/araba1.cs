/*
 * Stores one car's upgrade levels, color and wheel choice in PlayerPrefs and applies them to the
 * scene. Start seeds the starting levels on first run, then UpgradeKontrol shows the saved wheel
 * and color and sends a price for each stat to the buttonlar object. Each Kayit method raises one
 * stat by a level, up to its maximum, and then resends that stat's price. Update rewrites the
 * twelve TextMesh texts every frame. The text for each stat holds one character per level.
 */
using UnityEngine;

[System.Serializable]
public class araba1 : MonoBehaviour
{
    public GameObject wheel1Obje;
    public GameObject wheel2Obje;
    public GameObject wheel3Obje;
    public GameObject wheel4Obje;
    public GameObject wheel5Obje;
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
    public GameObject buttonlar;

    /// <summary>
    /// The starting values and the maximums must match the lengths of the strings seeded in Start
    /// and the fixed strings in Update. Speed, for example, starts at 3 with "ııı" and tops out at
    /// 8.
    /// </summary>
    private int SpeedBaslangic = 3;
    private int AccelerationBaslangic = 4;
    private int HandlingBaslangic = 7;
    private int NitroBaslangic = 3;
    private int SpeedMax = 8;
    private int AccelerationMax = 9;
    private int HandlingMax = 12;
    private int NitroMax = 8;

    public void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a level of 0 marks a first run. Only
        // the speed key is checked, and it decides whether all four stats are reset.
        if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") == 0)
        {
            PlayerPrefs.SetInt("Araba 1 S Upgrade level", SpeedBaslangic);
            PlayerPrefs.SetInt("Araba 1 A Upgrade level", AccelerationBaslangic);
            PlayerPrefs.SetInt("Araba 1 H Upgrade level", HandlingBaslangic);
            PlayerPrefs.SetInt("Araba 1 N Upgrade level", NitroBaslangic);
            PlayerPrefs.SetString("Araba 1 S Sari", "ııı");
            PlayerPrefs.SetString("Araba 1 A Sari", "ıııı");
            PlayerPrefs.SetString("Araba 1 H Sari", "ııııııı");
            PlayerPrefs.SetString("Araba 1 N Sari", "ııı");
        }
        // This runs after seeding, so the prices and visuals read the values just stored.
        UpgradeKontrol();
    }

    public void UpgradeKontrol()
    {
        SonWheel();
        SonRenk();
        SonSpeed();
        SonAcceleration();
        SonHandling();
        SonNitro();
    }

    public void Update()
    {
        // The yellow texts show the saved per-level strings, and each grows by one character per
        // upgrade.
        aSari.text = PlayerPrefs.GetString("Araba 1 A Sari");
        hSari.text = PlayerPrefs.GetString("Araba 1 H Sari");
        nSari.text = PlayerPrefs.GetString("Araba 1 N Sari");
        sSari.text = PlayerPrefs.GetString("Araba 1 S Sari");
        // The black texts have lengths 8, 9, 12 and 8, which match SpeedMax, AccelerationMax,
        // HandlingMax and NitroMax.
        sSiyah.text = "ıııııııı";
        aSiyah.text = "ııııııııı";
        hSiyah.text = "ıııııııııııı";
        nSiyah.text = "ıııııııı";
        // The red texts have lengths 3, 4, 7 and 3, which match the starting levels.
        sKirmizi.text = "ııı";
        aKirmizi.text = "ıııı";
        hKirmizi.text = "ııııııı";
        nKirmizi.text = "ııı";
    }

    /// <summary>
    /// Adds one character to the stat's string and one to its level, so the two stay the same
    /// length. At the maximum it does nothing.
    /// </summary>
    private void Yukselt(string ozellik, int max)
    {
        string seviyeAnahtari = "Araba 1 " + ozellik + " Upgrade level";
        // The string is extended before the level is read again. Both use the same prefix so that
        // the stat letter selects the key pair.
        if (PlayerPrefs.GetInt(seviyeAnahtari) != max)
        {
            string sariAnahtari = "Araba 1 " + ozellik + " Sari";
            PlayerPrefs.SetString(sariAnahtari, PlayerPrefs.GetString(sariAnahtari) + "ı");
            PlayerPrefs.SetInt(seviyeAnahtari, PlayerPrefs.GetInt(seviyeAnahtari) + 1);
        }
    }

    /// <summary>
    /// Sends a price to every object under buttonlar. At the maximum it sends 0, and otherwise
    /// (level + 1) * 100. For example, handling at level 7 sends 800. A level below 3 matches no
    /// branch and sends nothing.
    /// </summary>
    private void FiyatGonder(string ozellik, string mesaj, int max)
    {
        int seviye = PlayerPrefs.GetInt("Araba 1 " + ozellik + " Upgrade level");
        if (seviye == max)
        {
            buttonlar.BroadcastMessage(mesaj, 0);
        }
        else if (seviye >= 3 && seviye <= 19)
        {
            buttonlar.BroadcastMessage(mesaj, (seviye + 1) * 100);
        }
        else if (seviye == 20)
        {
            buttonlar.BroadcastMessage(mesaj, 0);
        }
    }

    /// <summary>
    /// The check repeats the one inside Yukselt, so at the maximum the price is not resent either.
    /// </summary>
    public void SpeedKayit()
    {
        if (PlayerPrefs.GetInt("Araba 1 S Upgrade level") != SpeedMax)
        {
            Yukselt("S", SpeedMax);
            SonSpeed();
        }
    }

    public void SonSpeed()
    {
        FiyatGonder("S", "SpeedBuyButton", SpeedMax);
    }

    public void AccelerationKayit()
    {
        if (PlayerPrefs.GetInt("Araba 1 A Upgrade level") != AccelerationMax)
        {
            Yukselt("A", AccelerationMax);
            SonAcceleration();
        }
    }

    public void SonAcceleration()
    {
        FiyatGonder("A", "AccelerationBuyButton", AccelerationMax);
    }

    public void HandlingKayit()
    {
        if (PlayerPrefs.GetInt("Araba 1 H Upgrade level") != HandlingMax)
        {
            Yukselt("H", HandlingMax);
            SonHandling();
        }
    }

    public void SonHandling()
    {
        FiyatGonder("H", "HandlingBuyButton", HandlingMax);
    }

    public void NitroKayit()
    {
        if (PlayerPrefs.GetInt("Araba 1 N Upgrade level") != NitroMax)
        {
            Yukselt("N", NitroMax);
            SonNitro();
        }
    }

    public void SonNitro()
    {
        FiyatGonder("N", "NitroBuyButton", NitroMax);
    }

    /// <summary>
    /// Only stores the name. The color changes on the next SonRenk call.
    /// </summary>
    public void renkKayit(string GeciciRenk)
    {
        PlayerPrefs.SetString("Son renk araba 1", GeciciRenk);
    }

    /// <summary>
    /// An unknown or empty saved name falls back to renk6 and is written back, so the stored value
    /// names a real color afterwards.
    /// </summary>
    public void SonRenk()
    {
        switch (PlayerPrefs.GetString("Son renk araba 1"))
        {
            case "renk1": renk1(); break;
            case "renk2": renk2(); break;
            case "renk3": renk3(); break;
            case "renk4": renk4(); break;
            case "renk5": renk5(); break;
            case "renk6": renk6(); break;
            case "renk7": renk7(); break;
            case "renk8": renk8(); break;
            case "renk9": renk9(); break;
            case "renk10": renk10(); break;
            case "renk11": renk11(); break;
            case "renk12": renk12(); break;
            default:
                PlayerPrefs.SetString("Son renk araba 1", "renk6");
                renk6();
                break;
        }
    }

    /// <summary>
    /// Maps 0–255 channels to Unity's 0–1 floats. For example, 128 becomes about 0.502, and alpha
    /// is left at its default of 1.
    /// </summary>
    public Color ConvertColor(int r, int g, int b)
    {
        return new Color(r / 255f, g / 255f, b / 255f);
    }

    /// <summary>
    /// Unity's material.color reads and writes the "_Color" property, so both forms used below set
    /// the same value.
    /// </summary>
    public void renk1() { GetComponent<Renderer>().material.SetColor("_Color", Color.yellow); }
    public void renk2() { GetComponent<Renderer>().material.color = ConvertColor(255, 132, 0); }
    public void renk3() { GetComponent<Renderer>().material.SetColor("_Color", Color.red); }
    public void renk4() { GetComponent<Renderer>().material.color = ConvertColor(160, 255, 0); }
    public void renk5() { GetComponent<Renderer>().material.color = ConvertColor(0, 255, 128); }
    public void renk6() { GetComponent<Renderer>().material.color = ConvertColor(156, 255, 230); }
    public void renk7() { GetComponent<Renderer>().material.color = ConvertColor(0, 181, 255); }
    public void renk8() { GetComponent<Renderer>().material.color = ConvertColor(146, 71, 255); }
    public void renk9() { GetComponent<Renderer>().material.SetColor("_Color", Color.magenta); }
    public void renk10() { GetComponent<Renderer>().material.SetColor("_Color", Color.black); }
    public void renk11() { GetComponent<Renderer>().material.SetColor("_Color", Color.gray); }
    public void renk12() { GetComponent<Renderer>().material.SetColor("_Color", Color.white); }

    /// <summary>
    /// Like renkKayit, this only saves the name, and SonWheel applies it.
    /// </summary>
    public void tekerKayit(string GeciciTeker)
    {
        PlayerPrefs.SetString("Son teker araba 1", GeciciTeker);
    }

    /// <summary>
    /// An unknown or empty saved name falls back to teker1 and is saved.
    /// </summary>
    public void SonWheel()
    {
        switch (PlayerPrefs.GetString("Son teker araba 1"))
        {
            case "teker1": wheel1(); break;
            case "teker2": wheel2(); break;
            case "teker3": wheel3(); break;
            case "teker4": wheel4(); break;
            case "teker5": wheel5(); break;
            default:
                PlayerPrefs.SetString("Son teker araba 1", "teker1");
                wheel1();
                break;
        }
    }

    /// <summary>
    /// Turns on only the wheel object whose number matches and turns off the other four. A value
    /// outside 1–5 would hide all five.
    /// </summary>
    private void TekerGoster(int secilen)
    {
        wheel1Obje.SetActive(secilen == 1);
        wheel2Obje.SetActive(secilen == 2);
        wheel3Obje.SetActive(secilen == 3);
        wheel4Obje.SetActive(secilen == 4);
        wheel5Obje.SetActive(secilen == 5);
    }

    public void wheel1() { TekerGoster(1); }
    public void wheel2() { TekerGoster(2); }
    public void wheel3() { TekerGoster(3); }
    public void wheel4() { TekerGoster(4); }
    public void wheel5() { TekerGoster(5); }
}
