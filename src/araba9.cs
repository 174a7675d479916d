/// <summary>
/// Keeps one car's saved upgrade levels, paint colour and wheel choice in PlayerPrefs and shows
/// them in the scene. Start seeds the first-run values. UpgradeKontrol then re-applies the stored
/// wheel and colour and sends the price of each of the four stats' next step to the objects under
/// buttonlar. Each *Kayit method raises one stat by a level, adds one character to that stat's
/// stored bar string and re-sends that stat's price; renkKayit and tekerKayit only store a choice,
/// which SonRenk and SonWheel later read back and apply. Update copies the stored bar strings into
/// the text meshes every frame, so a PlayerPrefs change shows on the next frame.
/// </summary>
[System.Serializable]
public class araba9 : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Five alternative wheel sets; the wheel1 to wheel5 methods keep exactly one of them active at
    /// a time.
    /// </summary>
    public UnityEngine.GameObject wheel1Obje;
    public UnityEngine.GameObject wheel2Obje;
    public UnityEngine.GameObject wheel3Obje;
    public UnityEngine.GameObject wheel4Obje;
    public UnityEngine.GameObject wheel5Obje;
    /// <summary>
    /// Red-named text meshes for the four stats (a, h, n, s); Update overwrites them every frame
    /// with fixed strings.
    /// </summary>
    public UnityEngine.TextMesh aKirmizi;
    public UnityEngine.TextMesh hKirmizi;
    public UnityEngine.TextMesh nKirmizi;
    public UnityEngine.TextMesh sKirmizi;
    /// <summary>
    /// Black-named text meshes; Update also refills them every frame with fixed strings that never
    /// change.
    /// </summary>
    public UnityEngine.TextMesh aSiyah;
    public UnityEngine.TextMesh hSiyah;
    public UnityEngine.TextMesh nSiyah;
    public UnityEngine.TextMesh sSiyah;
    /// <summary>
    /// Yellow-named text meshes; these are the only meshes whose text follows saved data, the
    /// "Sari" PlayerPrefs strings that grow by one character per upgrade.
    /// </summary>
    public UnityEngine.TextMesh aSari;
    public UnityEngine.TextMesh hSari;
    public UnityEngine.TextMesh nSari;
    public UnityEngine.TextMesh sSari;
    /// <summary>
    /// Receiver of every price message: BroadcastMessage calls the named method on the components
    /// of this object and its children, so the buy buttons must sit somewhere under it.
    /// </summary>
    public UnityEngine.GameObject buttonlar;
    /// <summary>
    /// Starting levels written to PlayerPrefs on first run; they are private, so the values set in
    /// the constructor are the ones used.
    /// </summary>
    private int SpeedBaslangic;
    private int AccelerationBaslangic;
    private int HandlingBaslangic;
    private int NitroBaslangic;
    /// <summary>
    /// Caps for each stat: a *Kayit call does nothing once the stored level equals these, and the
    /// Son* methods send a price of 0 at the cap.
    /// </summary>
    private int SpeedMax;
    private int AccelerationMax;
    private int HandlingMax;
    private int NitroMax;

    /// <summary>
    /// Sets the fixed per-stat start and cap levels for this car: each stat's cap is five above its
    /// start (Speed 11 to 16, Nitro 8 to 13).
    /// </summary>
    public araba9() {
        SpeedBaslangic = 11;
        AccelerationBaslangic = 10;
        HandlingBaslangic = 9;
        NitroBaslangic = 8;
        SpeedMax = 16;
        AccelerationMax = 15;
        HandlingMax = 14;
        NitroMax = 13;
    }

    /// <summary>
    /// Runs once when the component starts; first-run seeding must happen before UpgradeKontrol so
    /// the price lookups see real levels rather than 0.
    /// </summary>
    public virtual void Start() {
        // PlayerPrefs.GetInt returns 0 for a missing key, so this detects a first run. Only the
        // Speed key is tested, and all four stats are seeded together on that one check.
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 0)) {
            UnityEngine.PlayerPrefs.SetInt("Araba 9 S Upgrade level", SpeedBaslangic);
            UnityEngine.PlayerPrefs.SetInt("Araba 9 A Upgrade level", AccelerationBaslangic);
            UnityEngine.PlayerPrefs.SetInt("Araba 9 H Upgrade level", HandlingBaslangic);
            UnityEngine.PlayerPrefs.SetInt("Araba 9 N Upgrade level", NitroBaslangic);
            // Seeds each yellow bar as a run of identical characters; afterwards the *Kayit
            // methods add one character per level gained, so the bar length follows the level.
            UnityEngine.PlayerPrefs.SetString("Araba 9 S Sari", "ııııııııııı");
            UnityEngine.PlayerPrefs.SetString("Araba 9 A Sari", "ıııııııııı");
            UnityEngine.PlayerPrefs.SetString("Araba 9 H Sari", "ııııııııı");
            UnityEngine.PlayerPrefs.SetString("Araba 9 N Sari", "ıııııııı");
        }
        // Applies everything saved, whether it was just seeded or loaded from an earlier session.
        UpgradeKontrol();
    }

    /// <summary>
    /// Restores the visual choices first and then pushes one price message for each of the four
    /// stats to buttonlar.
    /// </summary>
    public virtual void UpgradeKontrol() {
        SonWheel();
        SonRenk();
        SonSpeed();
        SonAcceleration();
        SonHandling();
        SonNitro();
    }

    /// <summary>
    /// Polls PlayerPrefs every frame instead of reacting to changes, so the yellow bars catch up
    /// with an upgrade on the next frame without any explicit refresh call.
    /// </summary>
    public virtual void Update() {
        aSari.text = UnityEngine.PlayerPrefs.GetString("Araba 9 A Sari");
        hSari.text = UnityEngine.PlayerPrefs.GetString("Araba 9 H Sari");
        nSari.text = UnityEngine.PlayerPrefs.GetString("Araba 9 N Sari");
        sSari.text = UnityEngine.PlayerPrefs.GetString("Araba 9 S Sari");
        // Black and red bars are constant strings re-assigned every frame; only the yellow ones
        // depend on saved state.
        sSiyah.text = "ıııııııııııııııı";
        aSiyah.text = "ııııııııııııııı";
        hSiyah.text = "ıııııııııııııı";
        nSiyah.text = "ııııııııııııı";
        sKirmizi.text = "ııııııııııı";
        aKirmizi.text = "ıııııııııı";
        hKirmizi.text = "ııııııııı";
        nKirmizi.text = "ıııııııı";
    }

    /// <summary>
    /// Buys one Speed level: when the stored level is below the cap it adds one bar character,
    /// increments the level and re-sends the price. At the cap it does nothing. This method deducts
    /// no money; it only records the upgrade.
    /// </summary>
    public virtual void SpeedKayit() {
        // Compares with != rather than <, so only a level exactly equal to SpeedMax stops further
        // upgrades.
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") != SpeedMax)) {
            // The bar string and the level are kept in step here, one character per level.
            UnityEngine.PlayerPrefs.SetString("Araba 9 S Sari", UnityEngine.PlayerPrefs.GetString("Araba 9 S Sari") + "ı");
            UnityEngine.PlayerPrefs.SetInt("Araba 9 S Upgrade level", (UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") + 1));
            // Re-sends the price right away so the button shows the cost of the following step.
            SonSpeed();
        }
    }

    /// <summary>
    /// Sends the Speed button the price of the next step: levels 3 to 19 map to (level + 1) * 100,
    /// and level 20 or the cap maps to 0. Any other level sends no message at all, so the button
    /// keeps its last value.
    /// </summary>
    public virtual void SonSpeed() {
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") != SpeedMax)) {
            // Worked example: a fresh car starts at level 11 and is sent 1200; after four
            // purchases, level 15 is sent 1600; the fifth purchase reaches 16, the cap, and the
            // else branch sends 0.
            if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 3)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 400);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 4)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 500);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 5)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 600);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 6)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 700);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 7)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 800);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 8)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 900);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 9)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1000);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 10)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1100);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 11)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1200);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 12)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1300);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 13)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1400);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 14)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1500);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 15)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1600);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 16)) {
                // With SpeedMax at 16, this branch is never reached, because level 16 takes the
                // else branch below; only branches for levels 11 to 15 occur from a seeded start.
                buttonlar.BroadcastMessage("SpeedBuyButton", 1700);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 17)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1800);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 18)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 1900);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 19)) {
                buttonlar.BroadcastMessage("SpeedBuyButton", 2000);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 S Upgrade level") == 20)) {
                // Level 20 sends 0, the same value the cap branch sends.
                buttonlar.BroadcastMessage("SpeedBuyButton", 0);
            }
        }
        else {
            // At the cap the price is 0, which the receiving button gets as its value for a fully
            // upgraded stat.
            buttonlar.BroadcastMessage("SpeedBuyButton", 0);
        }
    }

    /// <summary>
    /// Same pattern as SpeedKayit for Acceleration: it adds one bar character, increments the level
    /// and re-sends the price, unless the level already equals AccelerationMax.
    /// </summary>
    public virtual void AccelerationKayit() {
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") != AccelerationMax)) {
            UnityEngine.PlayerPrefs.SetString("Araba 9 A Sari", UnityEngine.PlayerPrefs.GetString("Araba 9 A Sari") + "ı");
            UnityEngine.PlayerPrefs.SetInt("Araba 9 A Upgrade level", (UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") + 1));
            SonAcceleration();
        }
    }

    /// <summary>
    /// Same price table as SonSpeed: levels 3 to 19 give (level + 1) * 100, level 20 gives 0, and
    /// the cap gives 0. From a seeded start of 10 the reachable prices are 1100 to 1500.
    /// </summary>
    public virtual void SonAcceleration() {
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") != AccelerationMax)) {
            if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 3)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 400);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 4)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 500);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 5)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 600);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 6)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 700);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 7)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 800);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 8)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 900);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 9)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1000);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 10)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1100);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 11)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1200);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 12)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1300);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 13)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1400);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 14)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1500);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 15)) {
                // Level 15 equals AccelerationMax, so this branch is shadowed by the cap check
                // above and the else branch sends 0 instead of 1600.
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1600);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 16)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1700);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 17)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1800);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 18)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 1900);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 19)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 2000);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 A Upgrade level") == 20)) {
                buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
            }
        }
        else {
            // Cap reached: 0 is sent, as for every other stat.
            buttonlar.BroadcastMessage("AccelerationBuyButton", 0);
        }
    }

    /// <summary>
    /// Handling upgrade, same flow as the other *Kayit methods, capped at HandlingMax (14).
    /// </summary>
    public virtual void HandlingKayit() {
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") != HandlingMax)) {
            UnityEngine.PlayerPrefs.SetString("Araba 9 H Sari", UnityEngine.PlayerPrefs.GetString("Araba 9 H Sari") + "ı");
            UnityEngine.PlayerPrefs.SetInt("Araba 9 H Upgrade level", (UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") + 1));
            SonHandling();
        }
    }

    /// <summary>
    /// Handling price lookup: starting at 9 it sends 1000, and each purchase adds 100 up to 1400 at
    /// level 13; level 14 is the cap and sends 0.
    /// </summary>
    public virtual void SonHandling() {
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") != HandlingMax)) {
            if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 3)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 400);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 4)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 500);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 5)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 600);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 6)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 700);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 7)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 800);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 8)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 900);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 9)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1000);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 10)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1100);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 11)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1200);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 12)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1300);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 13)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1400);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 14)) {
                // Unreachable from a seeded start, because level 14 is HandlingMax and is caught
                // by the outer cap check.
                buttonlar.BroadcastMessage("HandlingBuyButton", 1500);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 15)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1600);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 16)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1700);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 17)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1800);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 18)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 1900);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 19)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 2000);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 H Upgrade level") == 20)) {
                buttonlar.BroadcastMessage("HandlingBuyButton", 0);
            }
        }
        else {
            buttonlar.BroadcastMessage("HandlingBuyButton", 0);
        }
    }

    /// <summary>
    /// Nitro upgrade, same flow, capped at NitroMax (13).
    /// </summary>
    public virtual void NitroKayit() {
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") != NitroMax)) {
            UnityEngine.PlayerPrefs.SetString("Araba 9 N Sari", UnityEngine.PlayerPrefs.GetString("Araba 9 N Sari") + "ı");
            UnityEngine.PlayerPrefs.SetInt("Araba 9 N Upgrade level", (UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") + 1));
            SonNitro();
        }
    }

    /// <summary>
    /// Nitro price lookup: the start level 8 gives 900, level 12 gives 1300, and level 13 is the
    /// cap and gives 0.
    /// </summary>
    public virtual void SonNitro() {
        if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") != NitroMax)) {
            if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 3)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 400);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 4)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 500);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 5)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 600);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 6)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 700);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 7)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 800);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 8)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 900);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 9)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1000);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 10)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1100);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 11)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1200);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 12)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1300);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 13)) {
                // Shadowed by the cap check, because 13 equals NitroMax.
                buttonlar.BroadcastMessage("NitroBuyButton", 1400);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 14)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1500);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 15)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1600);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 16)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1700);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 17)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1800);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 18)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 1900);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 19)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 2000);
            }
            else if ((UnityEngine.PlayerPrefs.GetInt("Araba 9 N Upgrade level") == 20)) {
                buttonlar.BroadcastMessage("NitroBuyButton", 0);
            }
        }
        else {
            buttonlar.BroadcastMessage("NitroBuyButton", 0);
        }
    }

    /// <summary>
    /// Only saves the chosen colour name; nothing is painted until SonRenk runs, which happens from
    /// Start via UpgradeKontrol.
    /// </summary>
    public virtual void renkKayit(string GeciciRenk) => 
        UnityEngine.PlayerPrefs.SetString("Son renk araba 9", GeciciRenk);

    /// <summary>
    /// Reads the saved colour name and calls the matching renk method; names are compared exactly,
    /// so the saved text must be "renk1" through "renk12".
    /// </summary>
    public virtual void SonRenk() {
        if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk1")) {
            renk1();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk2")) {
            renk2();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk3")) {
            renk3();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk4")) {
            renk4();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk5")) {
            renk5();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk6")) {
            renk6();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk7")) {
            renk7();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk8")) {
            renk8();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk9")) {
            renk9();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk10")) {
            renk10();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk11")) {
            renk11();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son renk araba 9") == "renk12")) {
            renk12();
        }
        else {
            // A missing key reads as an empty string and lands here, as does any unknown name; the
            // fallback "renk3" is saved back, so later loads take the red branch directly.
            UnityEngine.PlayerPrefs.SetString("Son renk araba 9", "renk3");
            renk3();
        }
    }

    /// <summary>
    /// Turns 0–255 channel values into Unity's 0–1 floats; the three-argument Color constructor
    /// sets alpha to 1. Example: (255, 132, 0) becomes (1, about 0.518, 0).
    /// </summary>
    public virtual UnityEngine.Color ConvertColor(
                int r, int g, int b) => 
        new UnityEngine.Color((r / 255f), (g / 255f), (b / 255f));

    /// <summary>
    /// Accessing renderer.material gives this renderer its own material instance, so the colour
    /// change does not alter other objects that share the material asset.
    /// </summary>
    public virtual void renk1() => 
        this.renderer.material.SetColor("_Color", UnityEngine.Color.yellow);

    /// <summary>
    /// Setting material.color writes the same "_Color" shader property that SetColor uses in renk1,
    /// so both styles affect the same value.
    /// </summary>
    public virtual void renk2() => 
        this.renderer.material.color = ConvertColor(255, 132, 0);

    /// <summary>
    /// Red is also the default colour that SonRenk saves and applies when no valid colour name is
    /// stored.
    /// </summary>
    public virtual void renk3() => 
        this.renderer.material.SetColor("_Color", UnityEngine.Color.red);

    public virtual void renk4() => 
        this.renderer.material.color = ConvertColor(160, 255, 0);

    public virtual void renk5() => 
        this.renderer.material.color = ConvertColor(0, 255, 128);

    public virtual void renk6() => 
        this.renderer.material.color = ConvertColor(156, 255, 230);

    public virtual void renk7() => 
        this.renderer.material.color = ConvertColor(0, 181, 255);

    public virtual void renk8() => 
        this.renderer.material.color = ConvertColor(146, 71, 255);

    /// <summary>
    /// Built-in Unity colour constants are used for the plain shades; the custom shades go through
    /// ConvertColor.
    /// </summary>
    public virtual void renk9() => 
        this.renderer.material.SetColor("_Color", UnityEngine.Color.magenta);

    public virtual void renk10() => 
        this.renderer.material.SetColor("_Color", UnityEngine.Color.black);

    public virtual void renk11() => 
        this.renderer.material.SetColor("_Color", UnityEngine.Color.gray);

    public virtual void renk12() => 
        this.renderer.material.SetColor("_Color", UnityEngine.Color.white);

    /// <summary>
    /// Only saves the wheel name; SonWheel applies it the next time UpgradeKontrol runs.
    /// </summary>
    public virtual void tekerKayit(string GeciciTeker) => 
        UnityEngine.PlayerPrefs.SetString("Son teker araba 9", GeciciTeker);

    /// <summary>
    /// Maps the saved wheel name "teker1" to "teker5" onto the matching wheel method.
    /// </summary>
    public virtual void SonWheel() {
        if ((UnityEngine.PlayerPrefs.GetString("Son teker araba 9") == "teker1")) {
            wheel1();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son teker araba 9") == "teker2")) {
            wheel2();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son teker araba 9") == "teker3")) {
            wheel3();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son teker araba 9") == "teker4")) {
            wheel4();
        }
        else if ((UnityEngine.PlayerPrefs.GetString("Son teker araba 9") == "teker5")) {
            wheel5();
        }
        else {
            // A missing or unrecognised name is replaced with "teker1" and saved, so the first
            // wheel set is the default.
            UnityEngine.PlayerPrefs.SetString("Son teker araba 9", "teker1");
            wheel1();
        }
    }

    /// <summary>
    /// Every wheel method sets all five objects, not just the chosen one, so switching from any set
    /// leaves exactly one active.
    /// </summary>
    public virtual void wheel1() {
        wheel1Obje.active = true;
        wheel2Obje.active = false;
        wheel3Obje.active = false;
        wheel4Obje.active = false;
        wheel5Obje.active = false;
    }

    public virtual void wheel2() {
        wheel1Obje.active = false;
        wheel2Obje.active = true;
        wheel3Obje.active = false;
        wheel4Obje.active = false;
        wheel5Obje.active = false;
    }

    public virtual void wheel3() {
        wheel1Obje.active = false;
        wheel2Obje.active = false;
        wheel3Obje.active = true;
        wheel4Obje.active = false;
        wheel5Obje.active = false;
    }

    public virtual void wheel4() {
        wheel1Obje.active = false;
        wheel2Obje.active = false;
        wheel3Obje.active = false;
        wheel4Obje.active = true;
        wheel5Obje.active = false;
    }

    /// <summary>
    /// Uses the legacy GameObject.active flag like the other four, turning the fifth set on and the
    /// other four off.
    /// </summary>
    public virtual void wheel5() {
        wheel1Obje.active = false;
        wheel2Obje.active = false;
        wheel3Obje.active = false;
        wheel4Obje.active = false;
        wheel5Obje.active = true;
    }
}
