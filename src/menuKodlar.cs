/*
 * Drives a Unity main-menu scene for a car game. On first launch it seeds the saved profile. It
 * shows stats and sound state, lets the player browse ten cars with arrow buttons, and sells cars,
 * colours, wheels and four kinds of upgrade against a money balance kept in PlayerPrefs under
 * "Para". Ownership and the chosen car persist as PlayerPrefs keys, while the shown car object in
 * araba receives preview, save and upgrade requests through BroadcastMessage. Previews are undone
 * lazily: picking a colour, wheel or another car sets a flag, and Update acts on it once the
 * colour panel, wheel panel or garage is hidden. Methods returning IEnumerator must be started as
 * coroutines, and the menuKontrol and kaydirmaIzni flags block repeat presses while timed
 * animations run.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menuKodlar : MonoBehaviour{
    /// <summary>
    /// The car object that preview, save and upgrade messages are broadcast to. Start calls
    /// SonAraba, which reassigns it through GameObject.FindWithTag in every branch, so any value
    /// set in the Inspector is replaced at startup; the arrow buttons reassign it again on each
    /// press.
    /// </summary>
    public GameObject araba;
    /// <summary>
    /// Its Animation component plays the per-section camera moves. Its CarCamAround component is
    /// switched off when a section opens and back on by backButton, backButtonSlots and
    /// backButtonSP.
    /// </summary>
    public Camera Kamera;
    public GameObject SlotsButton;
    public GameObject LeaderButton;
    public GameObject ProfileButton;
    public GameObject StartButton;
    public GameObject GarageButton;
    public GameObject GiftButton;
    public GameObject ExitButton;
    public GameObject soundOnButton;
    public GameObject soundOffButton;
    /// <summary>
    /// Popup window. freeCash shows it with the two text meshes below when there is no network, and
    /// the main section buttons hide it again.
    /// </summary>
    public GameObject pencere;
    public TextMesh pencereYazi1;
    public TextMesh pencereYazi2;
    public TextMesh PlayerIsim;
    /// <summary>
    /// Its active state matters beyond display: Update restores the saved car whenever the garage
    /// is inactive after browsing, so any handler that hides it can trigger that restore on the
    /// next frame.
    /// </summary>
    public GameObject garage;
    /// <summary>
    /// Colour panel; when it goes inactive after a colour preview, Update broadcasts SonRenk to the
    /// car.
    /// </summary>
    public GameObject color;
    public GameObject buyColor;
    public GameObject useColor;
    /// <summary>
    /// Colour currently previewed, "renk1" to "renk12", written by the renk methods. colorBuyButton
    /// and colorUseButton pass it to the car as the argument of a renkKayit message; it stays null
    /// until a renk method runs.
    /// </summary>
    public string GeciciRenk;
    /// <summary>
    /// Set by every renk method. Update broadcasts SonRenk and clears it once the colour panel is
    /// inactive, so the message goes out once per visit in which a colour was previewed.
    /// </summary>
    public bool sonRenkKontrol = false;
    public GameObject upgradeButtonlar;
    public GameObject slotsButtonlar;
    /// <summary>
    /// Wheel panel; wheelButton shows it only after a 0.5-second camera move, and hiding it after a
    /// wheel preview makes Update send SonWheel.
    /// </summary>
    public GameObject wheelButtonlar;    
    /// <summary>
    /// Wheel currently previewed, "teker1" to "teker5", sent with tekerKayit by the wheel buy and
    /// use buttons.
    /// </summary>
    public string GeciciTeker;
    /// <summary>
    /// Set by every wheel method and cleared by Update after it broadcasts SonWheel once the wheel
    /// panel is inactive.
    /// </summary>
    public bool sonTekerKontrol = false;
    /// <summary>
    /// Price of the previewed wheel: 250, 375, 550, 750 or 1000, set by wheel1 to wheel5 and
    /// charged by wheelBuyButton. It is 0 until a wheel is picked.
    /// </summary>
    public int TekerDeger;
    /// <summary>
    /// Five wheel buy buttons, one per price. Each wheel method shows at most one of them, or the
    /// use button instead when that wheel is owned.
    /// </summary>
    public GameObject buy250;
    public GameObject buy375;
    public GameObject buy550;
    public GameObject buy750;
    public GameObject buy1000;        
    public GameObject useWheel;    
    /// <summary>
    /// Gate for the main section buttons: startButton, garageButton, profileButton and slotsButton
    /// do nothing while it is false. profileButton clears it for three seconds; slotsButton clears
    /// it until backButtonSlots sets it again.
    /// </summary>
    public bool menuKontrol = true;
    /// <summary>
    /// Set by either arrow button and cleared by Update right after it runs the garage-exit
    /// restore.
    /// </summary>
    public bool sonArabaKontrol = false;
    /// <summary>
    /// Name of the displayed car, "araba 1" to "araba 10". The arrow buttons branch on it, so a
    /// value outside those exact strings makes them switch nothing while still playing the click
    /// and broadcasting UpgradeKontrol to the current car.
    /// </summary>
    public string sonAraba;  
    public GameObject upgradeYazilar;
    /// <summary>
    /// Clips played with PlayOneShot; each handler uses a fixed one, for example buttonSes7 on a
    /// purchase and buttonSes8 when a car purchase fails.
    /// </summary>
    public AudioClip buttonSes1;
    public AudioClip buttonSes2;
    public AudioClip buttonSes3;
    public AudioClip buttonSes4;
    public AudioClip buttonSes5;
    public AudioClip buttonSes6;
    public AudioClip buttonSes7;
    public AudioClip buttonSes8;
    public AudioClip buttonSes9;    
    /// <summary>
    /// Win, loss and race totals, filled once in Start from PlayerPrefs.
    /// </summary>
    public TextMesh winYazi;
    public TextMesh loseYazi;
    public TextMesh raceYazi;
    /// <summary>
    /// Shows a purchase result for one second after a car buy attempt, then is cleared.
    /// </summary>
    public TextMesh paraUyari;
    //arabalar  
    public GameObject araba1;
    /// <summary>
    /// araba1 to araba10 are the ten car objects. SonAraba hides all ten and shows one; the arrow
    /// buttons then swap the shown car for its neighbour. Each car must carry the tag "araba1" to
    /// "araba10" matching its number, because araba is found by that tag.
    /// </summary>
    public GameObject araba2;
    public GameObject araba3;
    public GameObject araba4;
    public GameObject araba5;
    public GameObject araba6;
    public GameObject araba7;
    public GameObject araba8;
    public GameObject araba9;
    public GameObject araba10;
    //buy-araba
    public GameObject araba2Buy;
    /// <summary>
    /// Buy buttons for cars 2 to 10. Car 1 has neither a buy button nor an ownership key, so it can
    /// always be chosen.
    /// </summary>
    public GameObject araba3Buy;
    public GameObject araba4Buy;
    public GameObject araba5Buy;
    public GameObject araba6Buy;
    public GameObject araba7Buy;
    public GameObject araba8Buy;
    public GameObject araba9Buy;
    public GameObject araba10Buy;   
    //SpeedBuyButtonlar   
    public GameObject SpeedBuy400;
    /// <summary>
    /// SpeedBuy400 to SpeedBuy2000 are seventeen price buttons, 400 to 2000 in steps of 100.
    /// SpeedBuyButton shows at most one of them.
    /// </summary>
    public GameObject SpeedBuy500;
    public GameObject SpeedBuy600;
    public GameObject SpeedBuy700;
    public GameObject SpeedBuy800;    
    public GameObject SpeedBuy900;
    public GameObject SpeedBuy1000;
    public GameObject SpeedBuy1100;
    public GameObject SpeedBuy1200;
    public GameObject SpeedBuy1300;    
    public GameObject SpeedBuy1400;
    public GameObject SpeedBuy1500;
    public GameObject SpeedBuy1600;
    public GameObject SpeedBuy1700;
    public GameObject SpeedBuy1800;    
    public GameObject SpeedBuy1900;
    public GameObject SpeedBuy2000;
    /// <summary>
    /// Price charged by SpeedBuy. It holds whatever the last SpeedBuyButton call passed, including
    /// values with no matching button, and is 0 before the first call.
    /// </summary>
    public int SpeedPara;
    //Acceleration
    public GameObject AccelerationBuy400;
    /// <summary>
    /// Seventeen acceleration price buttons, 400 to 2000 in steps of 100, toggled by
    /// AccelerationBuyButton.
    /// </summary>
    public GameObject AccelerationBuy500;
    public GameObject AccelerationBuy600;
    public GameObject AccelerationBuy700;
    public GameObject AccelerationBuy800;    
    public GameObject AccelerationBuy900;
    public GameObject AccelerationBuy1000;
    public GameObject AccelerationBuy1100;
    public GameObject AccelerationBuy1200;
    public GameObject AccelerationBuy1300;    
    public GameObject AccelerationBuy1400;
    public GameObject AccelerationBuy1500;
    public GameObject AccelerationBuy1600;
    public GameObject AccelerationBuy1700;
    public GameObject AccelerationBuy1800;    
    public GameObject AccelerationBuy1900;
    public GameObject AccelerationBuy2000;
    /// <summary>
    /// Price charged by AccelerationBuy, set by AccelerationBuyButton.
    /// </summary>
    public int AccelerationPara;
    //Handling
    public GameObject HandlingBuy400;
    /// <summary>
    /// Seventeen handling price buttons, 400 to 2000 in steps of 100, toggled by HandlingBuyButton.
    /// </summary>
    public GameObject HandlingBuy500;
    public GameObject HandlingBuy600;
    public GameObject HandlingBuy700;
    public GameObject HandlingBuy800;    
    public GameObject HandlingBuy900;
    public GameObject HandlingBuy1000;
    public GameObject HandlingBuy1100;
    public GameObject HandlingBuy1200;
    public GameObject HandlingBuy1300;    
    public GameObject HandlingBuy1400;
    public GameObject HandlingBuy1500;
    public GameObject HandlingBuy1600;
    public GameObject HandlingBuy1700;
    public GameObject HandlingBuy1800;    
    public GameObject HandlingBuy1900;
    public GameObject HandlingBuy2000;
    /// <summary>
    /// Price charged by HandlingBuy, set by HandlingBuyButton.
    /// </summary>
    public int HandlingPara;
    //Nitro
    public GameObject NitroBuy400;
    /// <summary>
    /// Seventeen nitro price buttons, 400 to 2000 in steps of 100, toggled by NitroBuyButton.
    /// </summary>
    public GameObject NitroBuy500;
    public GameObject NitroBuy600;
    public GameObject NitroBuy700;
    public GameObject NitroBuy800;    
    public GameObject NitroBuy900;
    public GameObject NitroBuy1000;
    public GameObject NitroBuy1100;
    public GameObject NitroBuy1200;
    public GameObject NitroBuy1300;    
    public GameObject NitroBuy1400;
    public GameObject NitroBuy1500;
    public GameObject NitroBuy1600;
    public GameObject NitroBuy1700;
    public GameObject NitroBuy1800;    
    public GameObject NitroBuy1900;
    public GameObject NitroBuy2000;
    /// <summary>
    /// Price charged by NitroBuy, set by NitroBuyButton.
    /// </summary>
    public int NitroPara;
    
    //singlePlayer Leveller//
    public GameObject MultiplayerButtonlar;
    /// <summary>
    /// Level panel container; every section button hides it and backButtonSP hides it too.
    /// </summary>
    public GameObject SinglePlayerButtonlar;
    /// <summary>
    /// Ten level panels scrolled in a ring by SpOkYukari and SpOkAsagi. The scroll code checks them
    /// in order 1 to 10 and moves only the first active one, so one active panel at a time is
    /// expected.
    /// </summary>
    public GameObject SinglePlayer1;
    public GameObject SinglePlayer2;
    public GameObject SinglePlayer3;
    public GameObject SinglePlayer4;
    public GameObject SinglePlayer5;
    public GameObject SinglePlayer6;
    public GameObject SinglePlayer7;
    public GameObject SinglePlayer8;
    public GameObject SinglePlayer9;
    public GameObject SinglePlayer10;
    /// <summary>
    /// Cleared at the start of a scroll and set again 0.5 seconds later, so presses during the
    /// slide are ignored apart from their click sound.
    /// </summary>
    public bool kaydirmaIzni = true;
   
    /// <summary>
    /// Free-cash panel, shown only by freeCash and hidden by the section and back buttons.
    /// </summary>
    public GameObject freeCashBack;
    /// <summary>
    /// Hidden while the slots section is open and shown again by backButtonSlots.
    /// </summary>
    public GameObject altBeyaz; 

	/// <summary>
	/// Runs once when the menu scene starts. PlayerPrefs.GetInt returns 0 for a missing key, so a
	/// zero under "ilk acilis" marks a first launch. In that case the key is set so this block
	/// never repeats, the money balance starts at 500 and "Jeton" at 2, and the "loading" scene is
	/// requested with "info" stored in loading.sahneIsmi.
	/// </summary>
	public void Start () 
    {
        if (PlayerPrefs.GetInt("ilk acilis") == 0){
            PlayerPrefs.SetInt("ilk acilis", 1);
            PlayerPrefs.SetInt("Para", 500);
            PlayerPrefs.SetInt("Jeton", 2);
            // Start does not return here, so the statements below still run in this scene even on
            // a first launch.
            Application.LoadLevel("loading");
            loading.sahneIsmi = "info";			
		}
		// Must run before anything broadcasts to araba, since it assigns that field and sonAraba
		// from the saved "Aktif araba" key.
		SonAraba();       
        PlayerIsim.text = PlayerPrefs.GetString("player name");
        // Totals that were never stored display as 0.
        winYazi.text = PlayerPrefs.GetInt("win").ToString();
        loseYazi.text = PlayerPrefs.GetInt("lose").ToString();
        raceYazi.text = PlayerPrefs.GetInt("race").ToString();
        // A stored 1 means muted: the off button shows and the global listener volume is 0. Any
        // other value, including an unset key, means sound on.
        if (PlayerPrefs.GetInt("sesAcKapat") == 1){
            soundOffButton.SetActive(true);
            soundOnButton.SetActive(false);
            AudioListener.volume = 0;
        }else{
            soundOffButton.SetActive(false);
            soundOnButton.SetActive(true);
            AudioListener.volume = 1;
        }
        // Initialises the Vungle ad SDK with one app ID for Android and one for iOS.
        Vungle.init("YOUR_VUNGLE_ANDROID_APP_ID", "YOUR_VUNGLE_IOS_APP_ID");
        // Keeps the screen from dimming while the menu is open.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

    /// <summary>
    /// Polls three flags each frame, so each restore happens exactly once after the player leaves a
    /// panel, whichever handler hid that panel.
    /// </summary>
    public void Update(){
        // The active property reads only the object's own flag. Example: renk3 previews a colour
        // and sets sonRenkKontrol; when backButtonColor hides the panel, the next frame broadcasts
        // SonRenk and clears the flag.
        if (!color.active && sonRenkKontrol == true){
            araba.BroadcastMessage("SonRenk");
            sonRenkKontrol = false;
        }
        // Same pattern for wheels: after a wheel preview, hiding wheelButtonlar through
        // backButtonWheel, startButton or another handler sends SonWheel once.
        if (!wheelButtonlar.active && sonTekerKontrol == true){
            araba.BroadcastMessage("SonWheel");
            sonTekerKontrol = false;
        }
        if (!garage.active && sonArabaKontrol == true){
            // After browsing, this shows the car stored in "Aktif araba" again. That key only
            // changes on owned cars, so an unbought car that was browsed to is replaced.
            // The restored car then sends its own upgrade prices, as after sagOkButton and solOkButton.
            SonAraba();            
            araba.BroadcastMessage("UpgradeKontrol");
            sonArabaKontrol = false;
        }
	}

    /// <summary>
    /// Opens the info scene through the loading scene, the same way a first launch does.
    /// </summary>
    public void info(){
        Application.LoadLevel("loading");
        loading.sahneIsmi = "info";
    }

    /// <summary>
    /// Flips the stored sound flag and mirrors it in both buttons and AudioListener.volume.
    /// Example: a stored 1 (muted) becomes 0, volume goes to 1 and the on button shows.
    /// </summary>
    public void SoundButton2(){//ses ac kapat
        if (PlayerPrefs.GetInt("sesAcKapat") == 1){
            soundOffButton.SetActive(false);
            soundOnButton.SetActive(true);
            AudioListener.volume = 1;
            PlayerPrefs.SetInt("sesAcKapat", 0);
        }else{
            soundOffButton.SetActive(true);
            soundOnButton.SetActive(false);
            AudioListener.volume = 0;
            PlayerPrefs.SetInt("sesAcKapat", 1);
        }
    }

    /// <summary>
    /// Scrolls the level panels forward in a ring, 1 to 2 and so on, 10 back to 1. The outgoing
    /// panel plays "bolumlerButton" and the incoming one, activated first so its clip can run,
    /// plays "bolumlerButton2", both at speed 1. After 0.5 seconds the outgoing panel is hidden and
    /// scrolling is allowed again. As an iterator it must be started as a coroutine; called as a
    /// plain method, none of its body runs.
    /// </summary>
    public IEnumerator SpOkYukari()
    {
	    // The click plays on every press, including presses ignored because a scroll is still
	    // running.
	    audio.PlayOneShot(buttonSes3);
        if(kaydirmaIzni == true){
            kaydirmaIzni = false;
            // Only the first active panel in order 1 to 10 is moved.
            if(SinglePlayer1.active == true){
                // Speed is forced to 1 because SpOkAsagi leaves both clips at -1 on the panels it
                // moves.
                SinglePlayer1.animation["bolumlerButton"].speed = 1;
                SinglePlayer1.animation.Play("bolumlerButton");
                SinglePlayer2.active = true;
                SinglePlayer2.animation["bolumlerButton2"].speed = 1;
                SinglePlayer2.animation.Play("bolumlerButton2");
                // The old panel is hidden only after the wait, so its slide-out has this interval
                // to play before it disappears.
                yield return new WaitForSeconds(0.5f);
                SinglePlayer1.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer2.active == true){
                SinglePlayer2.animation["bolumlerButton"].speed = 1;
                SinglePlayer2.animation.Play("bolumlerButton");
                SinglePlayer3.active = true;
                SinglePlayer3.animation["bolumlerButton2"].speed = 1;
                SinglePlayer3.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer2.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer3.active == true){
                SinglePlayer3.animation["bolumlerButton"].speed = 1;
                SinglePlayer3.animation.Play("bolumlerButton");
                SinglePlayer4.active = true;
                SinglePlayer4.animation["bolumlerButton2"].speed = 1;
                SinglePlayer4.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer3.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer4.active == true){
                SinglePlayer4.animation["bolumlerButton"].speed = 1;
                SinglePlayer4.animation.Play("bolumlerButton");
                SinglePlayer5.active = true;
                SinglePlayer5.animation["bolumlerButton2"].speed = 1;
                SinglePlayer5.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer4.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer5.active == true){
                SinglePlayer5.animation["bolumlerButton"].speed = 1;
                SinglePlayer5.animation.Play("bolumlerButton");
                SinglePlayer6.active = true;
                SinglePlayer6.animation["bolumlerButton2"].speed = 1;
                SinglePlayer6.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer5.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer6.active == true){
                SinglePlayer6.animation["bolumlerButton"].speed = 1;
                SinglePlayer6.animation.Play("bolumlerButton");
                SinglePlayer7.active = true;
                SinglePlayer7.animation["bolumlerButton2"].speed = 1;
                SinglePlayer7.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer6.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer7.active == true){
                SinglePlayer7.animation["bolumlerButton"].speed = 1;
                SinglePlayer7.animation.Play("bolumlerButton");
                SinglePlayer8.active = true;
                SinglePlayer8.animation["bolumlerButton2"].speed = 1;
                SinglePlayer8.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer7.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer8.active == true){
                SinglePlayer8.animation["bolumlerButton"].speed = 1;
                SinglePlayer8.animation.Play("bolumlerButton");
                SinglePlayer9.active = true;
                SinglePlayer9.animation["bolumlerButton2"].speed = 1;
                SinglePlayer9.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer8.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer9.active == true){
                SinglePlayer9.animation["bolumlerButton"].speed = 1;
                SinglePlayer9.animation.Play("bolumlerButton");
                SinglePlayer10.active = true;
                SinglePlayer10.animation["bolumlerButton2"].speed = 1;
                SinglePlayer10.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer9.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer10.active == true){
                SinglePlayer10.animation["bolumlerButton"].speed = 1;
                SinglePlayer10.animation.Play("bolumlerButton");
                SinglePlayer1.active = true;
                SinglePlayer1.animation["bolumlerButton2"].speed = 1;
                SinglePlayer1.animation.Play("bolumlerButton2");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer10.active = false;
                kaydirmaIzni = true;
            }
        }
    }

    /// <summary>
    /// Scrolls backward in the ring, 2 to 1 and 1 to 10, by playing the forward clips in reverse.
    /// The outgoing panel runs "bolumlerButton2" backward, undoing its slide-in, and the incoming
    /// panel runs "bolumlerButton" backward, undoing a slide-out. It uses the same 0.5-second lock
    /// and coroutine requirement as SpOkYukari.
    /// </summary>
    public IEnumerator SpOkAsagi()
    {
	    audio.PlayOneShot(buttonSes3);
        if(kaydirmaIzni == true){
            kaydirmaIzni = false;
            if(SinglePlayer1.active == true){
                // With speed -1 a clip runs from its current time toward 0, so time is first set
                // to the clip's length for the whole clip to play in reverse.
                SinglePlayer1.animation["bolumlerButton2"].speed = -1;
                SinglePlayer1.animation["bolumlerButton2"].time = SinglePlayer1.animation["bolumlerButton2"].length;
                SinglePlayer1.animation.Play("bolumlerButton2");
                // Wrap-around: panel 1 steps back to panel 10.
                SinglePlayer10.active = true;
                SinglePlayer10.animation["bolumlerButton"].speed = -1;
                SinglePlayer10.animation["bolumlerButton"].time = SinglePlayer10.animation["bolumlerButton"].length;
                SinglePlayer10.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer1.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer2.active == true){
                SinglePlayer2.animation["bolumlerButton2"].speed = -1;
                SinglePlayer2.animation["bolumlerButton2"].time = SinglePlayer2.animation["bolumlerButton2"].length;
                SinglePlayer2.animation.Play("bolumlerButton2");
                SinglePlayer1.active = true;
                SinglePlayer1.animation["bolumlerButton"].speed = -1;
                SinglePlayer1.animation["bolumlerButton"].time = SinglePlayer1.animation["bolumlerButton"].length;
                SinglePlayer1.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer2.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer3.active == true){
                SinglePlayer3.animation["bolumlerButton2"].speed = -1;
                SinglePlayer3.animation["bolumlerButton2"].time = SinglePlayer3.animation["bolumlerButton2"].length;
                SinglePlayer3.animation.Play("bolumlerButton2");
                SinglePlayer2.active = true;
                SinglePlayer2.animation["bolumlerButton"].speed = -1;
                SinglePlayer2.animation["bolumlerButton"].time = SinglePlayer2.animation["bolumlerButton"].length;
                SinglePlayer2.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer3.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer4.active == true){
                SinglePlayer4.animation["bolumlerButton2"].speed = -1;
                SinglePlayer4.animation["bolumlerButton2"].time = SinglePlayer4.animation["bolumlerButton2"].length;
                SinglePlayer4.animation.Play("bolumlerButton2");
                SinglePlayer3.active = true;
                SinglePlayer3.animation["bolumlerButton"].speed = -1;
                SinglePlayer3.animation["bolumlerButton"].time = SinglePlayer3.animation["bolumlerButton"].length;
                SinglePlayer3.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer4.active = false; 
                kaydirmaIzni = true;
            }else if(SinglePlayer5.active == true){
                SinglePlayer5.animation["bolumlerButton2"].speed = -1;
                SinglePlayer5.animation["bolumlerButton2"].time = SinglePlayer5.animation["bolumlerButton2"].length;
                SinglePlayer5.animation.Play("bolumlerButton2");
                SinglePlayer4.active = true;
                SinglePlayer4.animation["bolumlerButton"].speed = -1;
                SinglePlayer4.animation["bolumlerButton"].time = SinglePlayer4.animation["bolumlerButton"].length;
                SinglePlayer4.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer5.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer6.active == true){
                SinglePlayer6.animation["bolumlerButton2"].speed = -1;
                SinglePlayer6.animation["bolumlerButton2"].time = SinglePlayer6.animation["bolumlerButton2"].length;
                SinglePlayer6.animation.Play("bolumlerButton2");
                SinglePlayer5.active = true;
                SinglePlayer5.animation["bolumlerButton"].speed = -1;
                SinglePlayer5.animation["bolumlerButton"].time = SinglePlayer5.animation["bolumlerButton"].length;
                SinglePlayer5.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer6.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer7.active == true){
                SinglePlayer7.animation["bolumlerButton2"].speed = -1;
                SinglePlayer7.animation["bolumlerButton2"].time = SinglePlayer7.animation["bolumlerButton2"].length;
                SinglePlayer7.animation.Play("bolumlerButton2");
                SinglePlayer6.active = true;
                SinglePlayer6.animation["bolumlerButton"].speed = -1;
                SinglePlayer6.animation["bolumlerButton"].time = SinglePlayer6.animation["bolumlerButton"].length;
                SinglePlayer6.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer7.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer8.active == true){
                SinglePlayer8.animation["bolumlerButton2"].speed = -1;
                SinglePlayer8.animation["bolumlerButton2"].time = SinglePlayer8.animation["bolumlerButton2"].length;
                SinglePlayer8.animation.Play("bolumlerButton2");
                SinglePlayer7.active = true;
                SinglePlayer7.animation["bolumlerButton"].speed = -1;
                SinglePlayer7.animation["bolumlerButton"].time = SinglePlayer7.animation["bolumlerButton"].length;
                SinglePlayer7.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer8.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer9.active == true){
                SinglePlayer9.animation["bolumlerButton2"].speed = -1;
                SinglePlayer9.animation["bolumlerButton2"].time = SinglePlayer9.animation["bolumlerButton2"].length;
                SinglePlayer9.animation.Play("bolumlerButton2");
                SinglePlayer8.active = true;
                SinglePlayer8.animation["bolumlerButton"].speed = -1;
                SinglePlayer8.animation["bolumlerButton"].time = SinglePlayer8.animation["bolumlerButton"].length;
                SinglePlayer8.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer9.active = false;
                kaydirmaIzni = true;
            }else if(SinglePlayer10.active == true){
                SinglePlayer10.animation["bolumlerButton2"].speed = -1;
                SinglePlayer10.animation["bolumlerButton2"].time = SinglePlayer10.animation["bolumlerButton2"].length;
                SinglePlayer10.animation.Play("bolumlerButton2");
                SinglePlayer9.active = true;
                SinglePlayer9.animation["bolumlerButton"].speed = -1;
                SinglePlayer9.animation["bolumlerButton"].time = SinglePlayer9.animation["bolumlerButton"].length;
                SinglePlayer9.animation.Play("bolumlerButton");
                yield return new WaitForSeconds(0.5f);
                SinglePlayer10.active = false;
                kaydirmaIzni = true;
            }
        }
    }
    //////////////////////////////SPEED////////////////////////////////////////
    public void SpeedBuy(){	
		// Charges SpeedPara from the money balance and asks the car to record the speed upgrade
		// with a SpeedKayit broadcast. Example: a balance of 1200 with SpeedPara 700 leaves 500. A
		// short balance does nothing: no sound, no message and no broadcast. SpeedPara is 0 until
		// SpeedBuyButton sets it, and 0 passes the check for any balance of 0 or more.
		if(PlayerPrefs.GetInt("Para") >= SpeedPara){
            // Two clips start together as one purchase sound.
            audio.PlayOneShot(buttonSes7);  
            audio.PlayOneShot(buttonSes9);  
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - SpeedPara);
			// BroadcastMessage reaches every SpeedKayit handler on the car object and its
			// children; by default Unity logs an error when there is no receiver.
			araba.BroadcastMessage("SpeedKayit");
		}
	}
    /// <summary>
    /// Hides all seventeen speed price buttons. SpeedBuyButton calls it first so that at most one
    /// stays visible.
    /// </summary>
    public void SpeedButtonOff(){
        SpeedBuy400.active = false;	
        SpeedBuy500.active = false;	
        SpeedBuy600.active = false;	
        SpeedBuy700.active = false;	
        SpeedBuy800.active = false;	        
        SpeedBuy900.active = false;	
        SpeedBuy1000.active = false;
        SpeedBuy1100.active = false;
        SpeedBuy1200.active = false;
        SpeedBuy1300.active = false;        
        SpeedBuy1400.active = false;
        SpeedBuy1500.active = false;
        SpeedBuy1600.active = false;
        SpeedBuy1700.active = false;
        SpeedBuy1800.active = false;        
        SpeedBuy1900.active = false;
        SpeedBuy2000.active = false;
    }
    /// <summary>
    /// Records the price for the next SpeedBuy and shows the one button for that price. Example:
    /// 900 stores SpeedPara = 900 and leaves only SpeedBuy900 visible. A value outside 400–2000 or
    /// not a multiple of 100, such as 0 or 450, hides every button but is still stored as the
    /// price.
    /// </summary>
    public void SpeedBuyButton(int SpeedDeger){
        // Stored before the match, so it is kept even when no branch matches.
        SpeedPara = SpeedDeger;
        if( SpeedDeger == 400 ){                                
            SpeedButtonOff();
            SpeedBuy400.active = true;            
        }else if( SpeedDeger == 500){                        
            SpeedButtonOff();
            SpeedBuy500.active = true;            
        }else if( SpeedDeger == 600){                            
            SpeedButtonOff();
            SpeedBuy600.active = true;            
        }else if( SpeedDeger == 700){                        
            SpeedButtonOff();
            SpeedBuy700.active = true;            
        }else if( SpeedDeger == 800){                            
            SpeedButtonOff();
            SpeedBuy800.active = true;            
        }else if( SpeedDeger == 900){                        
            SpeedButtonOff();
            SpeedBuy900.active = true;            
        }else if( SpeedDeger == 1000){                            
            SpeedButtonOff();
            SpeedBuy1000.active = true;            
        }else if( SpeedDeger == 1100){                        
            SpeedButtonOff();
            SpeedBuy1100.active = true;            
        }else if( SpeedDeger == 1200){                            
            SpeedButtonOff();
            SpeedBuy1200.active = true;            
        }else if( SpeedDeger == 1300){                        
            SpeedButtonOff();
            SpeedBuy1300.active = true;            
        }else if( SpeedDeger == 1400){                            
            SpeedButtonOff();
            SpeedBuy1400.active = true;            
        }else if( SpeedDeger == 1500){                        
            SpeedButtonOff();
            SpeedBuy1500.active = true;            
        }else if( SpeedDeger == 1600){                            
            SpeedButtonOff();
            SpeedBuy1600.active = true;            
        }else if( SpeedDeger == 1700){                        
            SpeedButtonOff();
            SpeedBuy1700.active = true;            
        }else if( SpeedDeger == 1800){                            
            SpeedButtonOff();
            SpeedBuy1800.active = true;            
        }else if( SpeedDeger == 1900){                        
            SpeedButtonOff();
            SpeedBuy1900.active = true;            
        }else if( SpeedDeger == 2000){                        
            SpeedButtonOff();
            SpeedBuy2000.active = true;            
        }else{
            SpeedButtonOff();
		}												       
    }
    //////////////////////////////Acceleration//////////////////////////////////
    public void AccelerationBuy(){	
		// Same flow as SpeedBuy for acceleration. When the balance covers AccelerationPara it is
		// deducted and AccelerationKayit is broadcast to the car; a short balance does nothing.
		if(PlayerPrefs.GetInt("Para") >= AccelerationPara){
            audio.PlayOneShot(buttonSes7);  
            audio.PlayOneShot(buttonSes9);  
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - AccelerationPara);
			araba.BroadcastMessage("AccelerationKayit");
		}
	}
    /// <summary>
    /// Hides all seventeen acceleration price buttons so AccelerationBuyButton can show a single
    /// one.
    /// </summary>
    public void AccelerationButtonOff(){
        AccelerationBuy400.active = false;	
        AccelerationBuy500.active = false;	
        AccelerationBuy600.active = false;	
        AccelerationBuy700.active = false;	
        AccelerationBuy800.active = false;	        
        AccelerationBuy900.active = false;	
        AccelerationBuy1000.active = false;
        AccelerationBuy1100.active = false;
        AccelerationBuy1200.active = false;
        AccelerationBuy1300.active = false;        
        AccelerationBuy1400.active = false;
        AccelerationBuy1500.active = false;
        AccelerationBuy1600.active = false;
        AccelerationBuy1700.active = false;
        AccelerationBuy1800.active = false;        
        AccelerationBuy1900.active = false;
        AccelerationBuy2000.active = false;
    }
    /// <summary>
    /// Stores AccelerationPara and shows only the matching price button. Example: 1500 shows
    /// AccelerationBuy1500 alone. Unmatched values such as 250 hide all seventeen but still become
    /// the stored price.
    /// </summary>
    public void AccelerationBuyButton(int AccelerationDeger){
        AccelerationPara = AccelerationDeger;
        if( AccelerationDeger == 400 ){                                
            AccelerationButtonOff();
            AccelerationBuy400.active = true;            
        }else if( AccelerationDeger == 500){                        
            AccelerationButtonOff();
            AccelerationBuy500.active = true;            
        }else if( AccelerationDeger == 600){                            
            AccelerationButtonOff();
            AccelerationBuy600.active = true;            
        }else if( AccelerationDeger == 700){                        
            AccelerationButtonOff();
            AccelerationBuy700.active = true;            
        }else if( AccelerationDeger == 800){                            
            AccelerationButtonOff();
            AccelerationBuy800.active = true;            
        }else if( AccelerationDeger == 900){                        
            AccelerationButtonOff();
            AccelerationBuy900.active = true;            
        }else if( AccelerationDeger == 1000){                            
            AccelerationButtonOff();
            AccelerationBuy1000.active = true;            
        }else if( AccelerationDeger == 1100){                        
            AccelerationButtonOff();
            AccelerationBuy1100.active = true;            
        }else if( AccelerationDeger == 1200){                            
            AccelerationButtonOff();
            AccelerationBuy1200.active = true;            
        }else if( AccelerationDeger == 1300){                        
            AccelerationButtonOff();
            AccelerationBuy1300.active = true;            
        }else if( AccelerationDeger == 1400){                            
            AccelerationButtonOff();
            AccelerationBuy1400.active = true;            
        }else if( AccelerationDeger == 1500){                        
            AccelerationButtonOff();
            AccelerationBuy1500.active = true;            
        }else if( AccelerationDeger == 1600){                            
            AccelerationButtonOff();
            AccelerationBuy1600.active = true;            
        }else if( AccelerationDeger == 1700){                        
            AccelerationButtonOff();
            AccelerationBuy1700.active = true;            
        }else if( AccelerationDeger == 1800){                            
            AccelerationButtonOff();
            AccelerationBuy1800.active = true;            
        }else if( AccelerationDeger == 1900){                        
            AccelerationButtonOff();
            AccelerationBuy1900.active = true;            
        }else if( AccelerationDeger == 2000){                        
            AccelerationButtonOff();
            AccelerationBuy2000.active = true;            
        }else{
            AccelerationButtonOff();
		}												       
    }
    //////////////////////////////Handling//////////////////////////////////    
    public void HandlingBuy(){	
		// Handling purchase: deducts HandlingPara when the balance covers it and broadcasts
		// HandlingKayit to the car. Example: balance 800, price 600, leaves 200.
		if(PlayerPrefs.GetInt("Para") >= HandlingPara){
            audio.PlayOneShot(buttonSes7);  
            audio.PlayOneShot(buttonSes9); 
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - HandlingPara);
			araba.BroadcastMessage("HandlingKayit");
		}
	}
    
    /// <summary>
    /// Hides all seventeen handling price buttons; HandlingBuyButton calls it before showing one.
    /// </summary>
    public void HandlingButtonOff(){
        HandlingBuy400.active = false;	
        HandlingBuy500.active = false;	
        HandlingBuy600.active = false;	
        HandlingBuy700.active = false;	
        HandlingBuy800.active = false;	        
        HandlingBuy900.active = false;	
        HandlingBuy1000.active = false;
        HandlingBuy1100.active = false;
        HandlingBuy1200.active = false;
        HandlingBuy1300.active = false;        
        HandlingBuy1400.active = false;
        HandlingBuy1500.active = false;
        HandlingBuy1600.active = false;
        HandlingBuy1700.active = false;
        HandlingBuy1800.active = false;        
        HandlingBuy1900.active = false;
        HandlingBuy2000.active = false;
    }
    /// <summary>
    /// Stores HandlingPara and reveals the single button for that price. Example: 2000 shows
    /// HandlingBuy2000 only. Any unlisted value hides all of them and is still kept as the price.
    /// </summary>
    public void HandlingBuyButton(int HandlingDeger){
        HandlingPara = HandlingDeger;
        if( HandlingDeger == 400 ){                                
            HandlingButtonOff();
            HandlingBuy400.active = true;            
        }else if( HandlingDeger == 500){                        
            HandlingButtonOff();
            HandlingBuy500.active = true;            
        }else if( HandlingDeger == 600){                            
            HandlingButtonOff();
            HandlingBuy600.active = true;            
        }else if( HandlingDeger == 700){                        
            HandlingButtonOff();
            HandlingBuy700.active = true;            
        }else if( HandlingDeger == 800){                            
            HandlingButtonOff();
            HandlingBuy800.active = true;            
        }else if( HandlingDeger == 900){                        
            HandlingButtonOff();
            HandlingBuy900.active = true;            
        }else if( HandlingDeger == 1000){                            
            HandlingButtonOff();
            HandlingBuy1000.active = true;            
        }else if( HandlingDeger == 1100){                        
            HandlingButtonOff();
            HandlingBuy1100.active = true;            
        }else if( HandlingDeger == 1200){                            
            HandlingButtonOff();
            HandlingBuy1200.active = true;            
        }else if( HandlingDeger == 1300){                        
            HandlingButtonOff();
            HandlingBuy1300.active = true;            
        }else if( HandlingDeger == 1400){                            
            HandlingButtonOff();
            HandlingBuy1400.active = true;            
        }else if( HandlingDeger == 1500){                        
            HandlingButtonOff();
            HandlingBuy1500.active = true;            
        }else if( HandlingDeger == 1600){                            
            HandlingButtonOff();
            HandlingBuy1600.active = true;            
        }else if( HandlingDeger == 1700){                        
            HandlingButtonOff();
            HandlingBuy1700.active = true;            
        }else if( HandlingDeger == 1800){                            
            HandlingButtonOff();
            HandlingBuy1800.active = true;            
        }else if( HandlingDeger == 1900){                        
            HandlingButtonOff();
            HandlingBuy1900.active = true;            
        }else if( HandlingDeger == 2000){                        
            HandlingButtonOff();
            HandlingBuy2000.active = true;            
        }else{
            HandlingButtonOff();
		}												       
    }
    //////////////////////////////Nitro//////////////////////////////////
    public void NitroBuy(){	
		// Nitro purchase with the same check-deduct-broadcast order, sending NitroKayit. Nothing
		// changes when the balance is below NitroPara.
		if(PlayerPrefs.GetInt("Para") >= NitroPara){
            audio.PlayOneShot(buttonSes7);  
            audio.PlayOneShot(buttonSes9); 
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - NitroPara);
			araba.BroadcastMessage("NitroKayit");
		}
	}
    /// <summary>
    /// Hides all seventeen nitro price buttons; NitroBuyButton calls it before showing one.
    /// </summary>
    public void NitroButtonOff(){
        NitroBuy400.active = false;	
        NitroBuy500.active = false;	
        NitroBuy600.active = false;	
        NitroBuy700.active = false;	
        NitroBuy800.active = false;	        
        NitroBuy900.active = false;	
        NitroBuy1000.active = false;
        NitroBuy1100.active = false;
        NitroBuy1200.active = false;
        NitroBuy1300.active = false;        
        NitroBuy1400.active = false;
        NitroBuy1500.active = false;
        NitroBuy1600.active = false;
        NitroBuy1700.active = false;
        NitroBuy1800.active = false;        
        NitroBuy1900.active = false;
        NitroBuy2000.active = false;
    }
    /// <summary>
    /// Stores NitroPara and shows the single nitro button matching it. Example: 400 shows
    /// NitroBuy400 only. Other values hide every nitro button and are still stored.
    /// </summary>
    public void NitroBuyButton(int NitroDeger){
        NitroPara = NitroDeger;
        if( NitroDeger == 400 ){                                
            NitroButtonOff();
            NitroBuy400.active = true;            
        }else if( NitroDeger == 500){                        
            NitroButtonOff();
            NitroBuy500.active = true;            
        }else if( NitroDeger == 600){                            
            NitroButtonOff();
            NitroBuy600.active = true;            
        }else if( NitroDeger == 700){                        
            NitroButtonOff();
            NitroBuy700.active = true;            
        }else if( NitroDeger == 800){                            
            NitroButtonOff();
            NitroBuy800.active = true;            
        }else if( NitroDeger == 900){                        
            NitroButtonOff();
            NitroBuy900.active = true;            
        }else if( NitroDeger == 1000){                            
            NitroButtonOff();
            NitroBuy1000.active = true;            
        }else if( NitroDeger == 1100){                        
            NitroButtonOff();
            NitroBuy1100.active = true;            
        }else if( NitroDeger == 1200){                            
            NitroButtonOff();
            NitroBuy1200.active = true;            
        }else if( NitroDeger == 1300){                        
            NitroButtonOff();
            NitroBuy1300.active = true;            
        }else if( NitroDeger == 1400){                            
            NitroButtonOff();
            NitroBuy1400.active = true;            
        }else if( NitroDeger == 1500){                        
            NitroButtonOff();
            NitroBuy1500.active = true;            
        }else if( NitroDeger == 1600){                            
            NitroButtonOff();
            NitroBuy1600.active = true;            
        }else if( NitroDeger == 1700){                        
            NitroButtonOff();
            NitroBuy1700.active = true;            
        }else if( NitroDeger == 1800){                            
            NitroButtonOff();
            NitroBuy1800.active = true;            
        }else if( NitroDeger == 1900){                        
            NitroButtonOff();
            NitroBuy1900.active = true;            
        }else if( NitroDeger == 2000){                        
            NitroButtonOff();
            NitroBuy2000.active = true;            
        }else{
            NitroButtonOff();
		}												       
    }
    
    /// <summary>
    /// Steps the garage display to the next car in the ring, 1 to 2 up to 10 and back to 1. In each
    /// branch the next car is activated before GameObject.FindWithTag, which only returns active
    /// objects, and araba is then pointed at it. An owned car becomes the saved "Aktif araba" at
    /// once and its buy button is hidden; an unowned one shows its buy button and leaves "Aktif
    /// araba" unchanged. The previous car's buy button is hidden, and UpgradeKontrol goes to the
    /// newly shown car.
    /// </summary>
    public void sagOkButton(){
        audio.PlayOneShot(buttonSes2);
        // Set on every press, even when the step lands on the saved car, so leaving the garage
        // triggers one restore after any browsing.
        sonArabaKontrol = true;
        // Car 1 has no buy button, so this branch only decides whether car 2's button shows.
        if(sonAraba == "araba 1"){
            araba1.active = false;
            araba2.active = true;
            araba = GameObject.FindWithTag("araba2");                      
            sonAraba = "araba 2";
            // A 1 under "Araba N alindimi" marks a bought car; the buy coroutines below write it.
            if(PlayerPrefs.GetInt("Araba 2 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 2");
                araba2Buy.active = false;
            }else{
                araba2Buy.active = true;
            }
        }else if(sonAraba == "araba 2"){
            araba2.active = false;
            araba3.active = true;
            araba = GameObject.FindWithTag("araba3");                      
            sonAraba = "araba 3";
            if(PlayerPrefs.GetInt("Araba 3 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 3");
                araba3Buy.active = false;
            }else{
                araba3Buy.active = true;
            }
            araba2Buy.active = false;
        }else if(sonAraba == "araba 3"){
            araba3.active = false;
            araba4.active = true;
            araba = GameObject.FindWithTag("araba4");                      
            sonAraba = "araba 4";
            if(PlayerPrefs.GetInt("Araba 4 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 4");
                araba4Buy.active = false;
            }else{
                araba4Buy.active = true;
            }
            araba3Buy.active = false;
        }else if(sonAraba == "araba 4"){
            araba4.active = false;
            araba5.active = true;
            araba = GameObject.FindWithTag("araba5");                      
            sonAraba = "araba 5";
            if(PlayerPrefs.GetInt("Araba 5 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 5");
                araba5Buy.active = false;
            }else{
                araba5Buy.active = true;
            }
            araba4Buy.active = false;
        }else if(sonAraba == "araba 5"){
            araba5.active = false;
            araba6.active = true;
            araba = GameObject.FindWithTag("araba6");                      
            sonAraba = "araba 6";
            if(PlayerPrefs.GetInt("Araba 6 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 6");
                araba6Buy.active = false;
            }else{
                araba6Buy.active = true;
            }
            araba5Buy.active = false;
        }else if(sonAraba == "araba 6"){
            araba6.active = false;
            araba7.active = true;
            araba = GameObject.FindWithTag("araba7");                      
            sonAraba = "araba 7";
            if(PlayerPrefs.GetInt("Araba 7 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 7");
                araba7Buy.active = false;
            }else{
                araba7Buy.active = true;
            }
            araba6Buy.active = false;
        }else if(sonAraba == "araba 7"){
            araba7.active = false;
            araba8.active = true;
            araba = GameObject.FindWithTag("araba8");                      
            sonAraba = "araba 8";
            if(PlayerPrefs.GetInt("Araba 8 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 8");
                araba8Buy.active = false;
            }else{
                araba8Buy.active = true;
            }
            araba7Buy.active = false;
        }else if(sonAraba == "araba 8"){
            araba8.active = false;
            araba9.active = true;
            araba = GameObject.FindWithTag("araba9");                      
            sonAraba = "araba 9";
            if(PlayerPrefs.GetInt("Araba 9 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 9");
                araba9Buy.active = false;
            }else{
                araba9Buy.active = true;
            }
            araba8Buy.active = false;
        }else if(sonAraba == "araba 9"){
            araba9.active = false;
            araba10.active = true;
            araba = GameObject.FindWithTag("araba10");                      
            sonAraba = "araba 10";
            if(PlayerPrefs.GetInt("Araba 10 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 10");
                araba10Buy.active = false;
            }else{
                araba10Buy.active = true;
            }
            araba9Buy.active = false;
        }else if(sonAraba == "araba 10"){
            araba10.active = false;
            araba1.active = true;
            araba = GameObject.FindWithTag("araba1");                      
            sonAraba = "araba 1";
            PlayerPrefs.SetString("Aktif araba", "araba 1");
            araba10Buy.active = false;
        }        
        // Runs after whichever branch matched. If none matched, araba is unchanged and the message
        // goes to the current car.
        araba.BroadcastMessage("UpgradeKontrol");
    }
    /// <summary>
    /// Mirror of sagOkButton stepping backward, from N to N−1 and from 1 round to 10. It keeps the
    /// same activate-then-find order, the same ownership check with buy-button toggling, and the
    /// same closing UpgradeKontrol broadcast.
    /// </summary>
    public void solOkButton(){
        audio.PlayOneShot(buttonSes2);
        sonArabaKontrol = true;
        // From car 1 the ring wraps to car 10, whose ownership decides between saving it and
        // showing its buy button.
        if(sonAraba == "araba 1"){
            araba1.active = false;
            araba10.active = true;
            araba = GameObject.FindWithTag("araba10");            
            sonAraba = "araba 10";
            if(PlayerPrefs.GetInt("Araba 10 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 10");
                araba10Buy.active = false;
            }else{
                araba10Buy.active = true;
            }
        }else if(sonAraba == "araba 2"){
            // Stepping back onto car 1 always saves it as the current car and hides car 2's buy
            // button.
            araba2.active = false;
            araba1.active = true;
            araba = GameObject.FindWithTag("araba1");                      
            sonAraba = "araba 1";
            PlayerPrefs.SetString("Aktif araba", "araba 1");
            araba2Buy.active = false;
        }else if(sonAraba == "araba 3"){
            araba3.active = false;
            araba2.active = true;
            araba = GameObject.FindWithTag("araba2");                      
            sonAraba = "araba 2";
            if(PlayerPrefs.GetInt("Araba 2 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 2");
                araba2Buy.active = false;
            }else{
                araba2Buy.active = true;
            }
            araba3Buy.active = false;
        }else if(sonAraba == "araba 4"){
            araba4.active = false;
            araba3.active = true;
            araba = GameObject.FindWithTag("araba3");                      
            sonAraba = "araba 3";
            if(PlayerPrefs.GetInt("Araba 3 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 3");
                araba3Buy.active = false;
            }else{
                araba3Buy.active = true;
            }
            araba4Buy.active = false;
        }else if(sonAraba == "araba 5"){
            araba5.active = false;
            araba4.active = true;
            araba = GameObject.FindWithTag("araba4");                      
            sonAraba = "araba 4";
            if(PlayerPrefs.GetInt("Araba 4 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 4");
                araba4Buy.active = false;
            }else{
                araba4Buy.active = true;
            }
            araba5Buy.active = false;
        }else if(sonAraba == "araba 6"){
            araba6.active = false;
            araba5.active = true;
            araba = GameObject.FindWithTag("araba5");                      
            sonAraba = "araba 5";
            if(PlayerPrefs.GetInt("Araba 5 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 5");
                araba5Buy.active = false;
            }else{
                araba5Buy.active = true;
            }
            araba6Buy.active = false;
        }else if(sonAraba == "araba 7"){
            araba7.active = false;
            araba6.active = true;
            araba = GameObject.FindWithTag("araba6");                      
            sonAraba = "araba 6";
            if(PlayerPrefs.GetInt("Araba 6 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 6");
                araba6Buy.active = false;
            }else{
                araba6Buy.active = true;
            }
            araba7Buy.active = false;
        }else if(sonAraba == "araba 8"){
            araba8.active = false;
            araba7.active = true;
            araba = GameObject.FindWithTag("araba7");                      
            sonAraba = "araba 7";
            if(PlayerPrefs.GetInt("Araba 7 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 7");
                araba7Buy.active = false;
            }else{
                araba7Buy.active = true;
            }
            araba8Buy.active = false;
        }else if(sonAraba == "araba 9"){
            araba9.active = false;
            araba8.active = true;
            araba = GameObject.FindWithTag("araba8");                      
            sonAraba = "araba 8";
            if(PlayerPrefs.GetInt("Araba 8 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 8");
                araba8Buy.active = false;
            }else{
                araba8Buy.active = true;
            }
            araba9Buy.active = false;
        }else if(sonAraba == "araba 10"){
            araba10.active = false;
            araba9.active = true;
            araba = GameObject.FindWithTag("araba9");                      
            sonAraba = "araba 9";
            if(PlayerPrefs.GetInt("Araba 9 alindimi") == 1){
                PlayerPrefs.SetString("Aktif araba", "araba 9");
                araba9Buy.active = false;
            }else{
                araba9Buy.active = true;
            }
            araba10Buy.active = false;
        }      
        araba.BroadcastMessage("UpgradeKontrol");
    }
    /// <summary>
    /// Resets the garage display to the saved car. Every car and buy button is hidden, then the car
    /// named by "Aktif araba" is shown and assigned to araba and sonAraba. Any other stored value,
    /// including an unset key, falls back to car 1 and writes "araba 1" back. Start calls it once
    /// and Update calls it after browsing.
    /// </summary>
    public void SonAraba() {
		araba1.active = false;
		araba2.active = false;
		araba3.active = false;
		araba4.active = false;
		araba5.active = false;
		araba6.active = false;
		araba7.active = false;
		araba8.active = false;
		araba9.active = false;
		araba10.active = false;
        // This class writes "Aktif araba" only for bought cars and car 1, so the car shown here
        // gets no buy button.
        araba2Buy.active = false;
        araba3Buy.active = false;
        araba4Buy.active = false;
        araba5Buy.active = false;
        araba6Buy.active = false;
        araba7Buy.active = false;
        araba8Buy.active = false;
        araba9Buy.active = false;
        araba10Buy.active = false;		
		if (PlayerPrefs.GetString("Aktif araba") == "araba 1"){
			araba1.active = true;
			// Activation comes first because FindWithTag only finds active objects.
			araba = GameObject.FindWithTag("araba1");
            sonAraba = "araba 1";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 2"){
			araba2.active = true;
			araba = GameObject.FindWithTag("araba2");
            sonAraba = "araba 2";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 3"){
			araba3.active = true;
			araba = GameObject.FindWithTag("araba3");
            sonAraba = "araba 3";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 4"){
			araba4.active = true;
			araba = GameObject.FindWithTag("araba4");
            sonAraba = "araba 4";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 5"){
			araba5.active = true;
			araba = GameObject.FindWithTag("araba5");
            sonAraba = "araba 5";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 6"){
			araba6.active = true;
			araba = GameObject.FindWithTag("araba6");
            sonAraba = "araba 6";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 7"){
			araba7.active = true;
			araba = GameObject.FindWithTag("araba7");
            sonAraba = "araba 7";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 8"){
			araba8.active = true;
			araba = GameObject.FindWithTag("araba8");
            sonAraba = "araba 8";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 9"){
			araba9.active = true;
			araba = GameObject.FindWithTag("araba9");
            sonAraba = "araba 9";
		}else if (PlayerPrefs.GetString("Aktif araba") == "araba 10"){
			araba10.active = true;
			araba = GameObject.FindWithTag("araba10");
            sonAraba = "araba 10";
		}else{
			PlayerPrefs.SetString("Aktif araba", "araba 1");
			araba1.active = true;
			araba = GameObject.FindWithTag("araba1");
            sonAraba = "araba 1";
		}
	}
	/// <summary>
	/// Coroutine that buys car 2 for 5000. On success it deducts the price, marks "Araba 2
	/// alindimi", hides the buy button and makes car 2 the saved car, then shows "purchased car"
	/// for one second. A short balance plays buttonSes8 and shows "insufficient money" for one
	/// second instead. Example: a balance of 7000 leaves 2000.
	/// </summary>
	public IEnumerator araba2BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 5000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 5000);
			PlayerPrefs.SetInt("Araba 2 alindimi", 1);
            araba2Buy.active = false;
            // Saving it here means the restore after leaving the garage keeps the car just bought
            // on screen instead of swapping it away.
            PlayerPrefs.SetString("Aktif araba", "araba 2");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            // The text clears after one second. A second press inside that second starts another
            // coroutine, whose own clear runs later.
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
    
    /// <summary>
    /// Car 3 at 10000 with the same flow. Example: a balance of 12500 leaves 2500 and marks "Araba
    /// 3 alindimi".
    /// </summary>
    public IEnumerator araba3BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 10000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 10000);
			PlayerPrefs.SetInt("Araba 3 alindimi", 1);
            araba3Buy.active = false;
            PlayerPrefs.SetString("Aktif araba", "araba 3");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
    /// <summary>
    /// Car 4 at 15000; on success it becomes the saved car and its buy button hides.
    /// </summary>
    public IEnumerator araba4BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 15000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 15000);
			PlayerPrefs.SetInt("Araba 4 alindimi", 1);
            araba4Buy.active = false;
            PlayerPrefs.SetString("Aktif araba", "araba 4");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
    /// <summary>
    /// Car 5 at 20000. Example: a balance of 19999 fails and shows the insufficient message for one
    /// second.
    /// </summary>
    public IEnumerator araba5BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 20000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 20000);
			PlayerPrefs.SetInt("Araba 5 alindimi", 1);
            araba5Buy.active = false;
            PlayerPrefs.SetString("Aktif araba", "araba 5");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
    /// <summary>
    /// Car 6 at 25000, same deduct, mark, save and message order.
    /// </summary>
    public IEnumerator araba6BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 25000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 25000);
			PlayerPrefs.SetInt("Araba 6 alindimi", 1);
            araba6Buy.active = false;
            PlayerPrefs.SetString("Aktif araba", "araba 6");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
    /// <summary>
    /// Car 7 at 30000, same purchase flow.
    /// </summary>
    public IEnumerator araba7BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 30000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 30000);
			PlayerPrefs.SetInt("Araba 7 alindimi", 1);
            araba7Buy.active = false;
            PlayerPrefs.SetString("Aktif araba", "araba 7");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
     /// <summary>
     /// Car 8 at 40000; from here the price steps by 10000 instead of 5000.
     /// </summary>
     public IEnumerator araba8BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 40000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 40000);
			PlayerPrefs.SetInt("Araba 8 alindimi", 1);
            araba8Buy.active = false;
            PlayerPrefs.SetString("Aktif araba", "araba 8");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
     /// <summary>
     /// Car 9 at 50000, same purchase flow.
     /// </summary>
     public IEnumerator araba9BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 50000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 50000);
			PlayerPrefs.SetInt("Araba 9 alindimi", 1);
            araba9Buy.active = false;
            PlayerPrefs.SetString("Aktif araba", "araba 9");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
    /// <summary>
    /// Car 10 at 1000000, which fits easily in the int balance. Any balance below it takes the
    /// insufficient-money branch.
    /// </summary>
    public IEnumerator araba10BuyButton(){		
		if(PlayerPrefs.GetInt("Para") >= 1000000){
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 1000000);
			PlayerPrefs.SetInt("Araba 10 alindimi", 1);
            araba10Buy.active = false;
            PlayerPrefs.SetString("Aktif araba", "araba 10");
            audio.PlayOneShot(buttonSes7);
            paraUyari.text = "purchased car";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
		}else{
            audio.PlayOneShot(buttonSes8);
            paraUyari.text = "insufficient money";
            yield return new WaitForSeconds(1);
            paraUyari.text = string.Empty;
        }
	}
	/// <summary>
	/// Application.Quit closes a built player; the editor ignores it.
	/// </summary>
	public void exitButton(){
		Application.Quit();
	}
	/// <summary>
	/// Guarded by menuKontrol, so it does nothing during the profile or slots lock. It hides the
	/// popups and every garage, upgrade and level panel, stops the CarCamAround orbit and
	/// cross-fades the camera to "startButton". It leaves menuKontrol untouched, so the other
	/// section buttons still respond afterwards.
	/// </summary>
	public void startButton(){
        if(menuKontrol == true){
		    freeCashBack.SetActive(false);pencere.SetActive(false);
		    audio.PlayOneShot(buttonSes1);
		    // Hiding garage, color and wheelButtonlar lets Update run any pending car, colour or
		    // wheel restore on the next frame.
		    garage.active =false;
		    color.active =false;
		    wheelButtonlar.active =false;
		    upgradeButtonlar.active = false;
		    upgradeYazilar.active = false;		
		    SinglePlayerButtonlar.active = false;
		    MultiplayerButtonlar.active = false;
		    Kamera.GetComponent<CarCamAround>().enabled = false;
		    Kamera.animation.CrossFade("startButton");
        }
    }
	/// <summary>
	/// Opens the garage: other panels are hidden, the orbit camera stops, the camera cross-fades to
	/// "MenuArabaTakip", and the garage with its upgrade texts is shown. upgradeYazilar is hidden
	/// and then shown again, so it ends visible.
	/// </summary>
	public void garageButton(){
        if(menuKontrol == true){
		    freeCashBack.SetActive(false);pencere.SetActive(false);
            SinglePlayerButtonlar.active = false;
		    color.active =false;
		    wheelButtonlar.active =false;
		    upgradeButtonlar.active = false;
    		upgradeYazilar.active = false;  
		    MultiplayerButtonlar.active = false;
		    Kamera.GetComponent<CarCamAround>().enabled = false;
		    Kamera.animation.CrossFade("MenuArabaTakip");		
            audio.PlayOneShot(buttonSes1);
            // With the garage active, Update's car restore waits until the garage is hidden again.
            garage.active = true;
            upgradeYazilar.active = true;
        }
	}
    /// <summary>
    /// Switches from the garage to the colour panel, with buy and use hidden until a colour is
    /// picked. It has no menuKontrol check. Hiding the garage lets Update restore the saved car if
    /// the player had browsed, so colours are previewed on the saved car.
    /// </summary>
    public void colorButton(){
        audio.PlayOneShot(buttonSes3);        
        garage.active = false;
        color.active = true;
        buyColor.active = false;
        useColor.active = false;
        upgradeYazilar.active = false;
        // Speed is reset to 1 because backButtonColor leaves this clip at -1 to play it backward.
        Kamera.animation["colorButton"].speed = 1;
        Kamera.animation.CrossFade("colorButton"); 
    }
    /// <summary>
    /// Coroutine that leaves the garage and plays "wheelButton" forward. Only after 0.5 seconds
    /// does it show the wheel panel, with every wheel buy button and the use button hidden. As with
    /// colorButton, hiding the garage lets Update restore the saved car first.
    /// </summary>
    public IEnumerator wheelButton(){
	    audio.PlayOneShot(buttonSes3);        
        garage.active = false;
        upgradeYazilar.active = false;
        Kamera.animation["wheelButton"].speed = 1;
        Kamera.animation.CrossFade("wheelButton");		
        // Until the wait ends, wheelButtonlar stays hidden, so no wheel can be picked while the
        // camera is still moving.
        yield return new WaitForSeconds(0.5f);
        wheelButtonlar.active = true;
        buy250.active = false;
        buy375.active = false;
        buy550.active = false;
        buy750.active = false;
        buy1000.active = false;
        useWheel.active = false;
    }
    /// <summary>
    /// Replaces the garage with the upgrade buttons and plays "upgradeButton" forward at speed 1,
    /// undoing the -1 left by backButtonUpgrade.
    /// </summary>
    public void upgradeButton(){
        audio.PlayOneShot(buttonSes3);        
        garage.active = false;       
        upgradeButtonlar.active = true;
        Kamera.animation["upgradeButton"].speed = 1;
        Kamera.animation.CrossFade("upgradeButton");
	}
    /// <summary>
    /// Coroutine that hides every panel, stops the orbit camera and cross-fades it to
    /// "profileButton" while menuKontrol is held false. A press while menuKontrol is already false
    /// is ignored entirely.
    /// </summary>
    public IEnumerator profileButton(){
        if(menuKontrol == true){
            menuKontrol = false;
		    freeCashBack.SetActive(false);pencere.SetActive(false);
		    audio.PlayOneShot(buttonSes1);
		    garage.active =false;
		    color.active =false;
		    wheelButtonlar.active =false;
		    upgradeButtonlar.active = false;
		    upgradeYazilar.active = false;		
		    SinglePlayerButtonlar.active = false;
		    MultiplayerButtonlar.active = false;
		    MultiplayerButtonlar.active = false;
		    Kamera.GetComponent<CarCamAround>().enabled = false;
		    Kamera.animation.CrossFade("profileButton");
            // The lock lifts after three seconds whatever happens meanwhile; nothing in this
            // method shows a profile panel.
            yield return new WaitForSeconds(3);
            menuKontrol = true;
        }
	}
    /// <summary>
    /// Opens the free-cash panel only when Application.internetReachability reports a network, a
    /// value that gives the connection type rather than a confirmed route to the internet.
    /// Otherwise the popup shows a sorry message. With no menuKontrol check, it also responds
    /// during the profile and slots locks.
    /// </summary>
    public void freeCash(){
        if(Application.internetReachability != NetworkReachability.NotReachable){        
		    freeCashBack.SetActive(true);pencere.SetActive(false);
		    audio.PlayOneShot(buttonSes1);
		    garage.active = false;
		    color.active = false;
		    wheelButtonlar.active = false;
		    upgradeButtonlar.active = false;
		    upgradeYazilar.active = false;		
		    SinglePlayerButtonlar.active = false;
		    MultiplayerButtonlar.active = false;
		    MultiplayerButtonlar.active = false;
		    Kamera.GetComponent<CarCamAround>().enabled = false;
		    Kamera.animation.CrossFade("freeCash");
        }else{
            // The popup text stays until another handler hides pencere; nothing resets the two
            // lines.
            pencere.SetActive(true);
            pencereYazi1.text = "sorry...";
            pencereYazi2.text = "Please connect to the network";
        }
	}
    /// <summary>
    /// Coroutine that enters the slots section. menuKontrol is cleared and stays false until
    /// backButtonSlots sets it again. After the three-second camera cross-fade to "MenuSlotM", the
    /// bottom buttons are toggled off, altBeyaz is hidden and the slots buttons appear.
    /// </summary>
    public IEnumerator slotsButton(){
        if(menuKontrol == true){
            menuKontrol = false;
		    freeCashBack.SetActive(false);pencere.SetActive(false);
		    audio.PlayOneShot(buttonSes1);
		    garage.active = false;
		    color.active = false;
		    wheelButtonlar.active = false;
		    upgradeButtonlar.active = false;
		    upgradeYazilar.active = false;		
		    SinglePlayerButtonlar.active = false;
		    MultiplayerButtonlar.active = false;
		    MultiplayerButtonlar.active = false;
		    Kamera.GetComponent<CarCamAround>().enabled = false;
		    Kamera.animation.CrossFade("MenuSlotM");
            yield return new WaitForSeconds(3);
            // AltButtonAcKapat hides the seven bottom buttons here because StartButton is still
            // active; backButtonSlots calls it again to show them.
            AltButtonAcKapat();
            altBeyaz.SetActive(false);
            slotsButtonlar.active = true;
        }
    }
    
	/// <summary>
	/// Leaves the garage or colour view: the orbit camera resumes and the garage, colour panel and
	/// upgrade texts are hidden, with two clips played. Hiding garage and color lets Update restore
	/// the saved car and send SonRenk on the next frame if either was changed.
	/// </summary>
	public void backButton(){
		audio.PlayOneShot(buttonSes3);
		Kamera.GetComponent<CarCamAround>().enabled = true;
		garage.active = false;
        color.active = false;
        upgradeYazilar.active = false;
        audio.PlayOneShot(buttonSes6);
	}
    /// <summary>
    /// Returns from the colour panel to the garage by playing "colorButton" backward from its end.
    /// Hiding color and wheelButtonlar lets Update send SonRenk or SonWheel when a preview was
    /// made.
    /// </summary>
    public void backButtonColor(){
        garage.active = true;
        color.active = false;
        wheelButtonlar.active = false;
        Kamera.animation["colorButton"].speed = -1;
        Kamera.animation["colorButton"].time = Kamera.animation["colorButton"].length;
        Kamera.animation.Play("colorButton");
        upgradeYazilar.active = true;
        audio.PlayOneShot(buttonSes6);
    }    
    /// <summary>
    /// Returns from the wheel panel to the garage, playing "wheelButton" backward from its end;
    /// wheelButton sets the speed back to 1 next time. Hiding the wheel panel lets Update send
    /// SonWheel after a preview.
    /// </summary>
    public void backButtonWheel(){
        garage.active = true;
        wheelButtonlar.active = false;
        Kamera.animation["wheelButton"].speed = -1;
        Kamera.animation["wheelButton"].time = Kamera.animation["wheelButton"].length;
        Kamera.animation.Play("wheelButton");     
        upgradeYazilar.active = true;
        audio.PlayOneShot(buttonSes6);   
    }
    
	/// <summary>
	/// Returns from upgrades to the garage by playing "upgradeButton" backward from its end.
	/// </summary>
	public void backButtonUpgrade(){
		garage.active = true;
        upgradeButtonlar.active = false;
        Kamera.animation["upgradeButton"].speed = -1;
        Kamera.animation["upgradeButton"].time = Kamera.animation["upgradeButton"].length;
        Kamera.animation.Play("upgradeButton");
        audio.PlayOneShot(buttonSes6);
	}
    /// <summary>
    /// Reverses slotsButton. altBeyaz and the bottom buttons come back, because AltButtonAcKapat
    /// now finds StartButton inactive and shows all seven. The orbit camera resumes and menuKontrol
    /// is released.
    /// </summary>
    public void backButtonSlots(){
        pencere.SetActive(false);
        altBeyaz.SetActive(true);        
        Kamera.GetComponent<CarCamAround>().enabled = true;
        slotsButtonlar.active = false;
		AltButtonAcKapat();
        menuKontrol = true;
        audio.PlayOneShot(buttonSes6);  
    }
    /// <summary>
    /// Closes the level and free-cash panels and hands the camera back to CarCamAround.
    /// </summary>
    public void backButtonSP(){
		freeCashBack.SetActive(false);        
		Kamera.GetComponent<CarCamAround>().enabled = true;
        SinglePlayerButtonlar.active = false;
        MultiplayerButtonlar.active = false;
		audio.PlayOneShot(buttonSes6);
	}
    
	/// <summary>
	/// Previews wheel 1 on the car with a wheel1 broadcast and records it as the wheel to buy or
	/// use, priced 250. If "Teker 1 alindimi" is 1, only the use button shows; otherwise only
	/// buy250. Setting sonTekerKontrol makes Update send SonWheel once the wheel panel closes.
	/// </summary>
	public void wheel1(){
		araba.BroadcastMessage("wheel1");
		audio.PlayOneShot(buttonSes5);
		GeciciTeker = "teker1";
		sonTekerKontrol = true;	
		TekerDeger = 250;
		if(PlayerPrefs.GetInt("Teker 1 alindimi") == 1){
			buy250.active = false;
            buy375.active = false;
            buy550.active = false;
            buy750.active = false;
            buy1000.active = false;
			useWheel.active = true;
		}else{
			buy250.active = true;
            buy375.active = false;
            buy550.active = false;
            buy750.active = false;
            buy1000.active = false;
			useWheel.active = false;
		}
	}
    /// <summary>
    /// Same preview flow for wheel 2 at 375; when not owned, buy375 is the one buy button shown.
    /// </summary>
    public void wheel2(){
		araba.BroadcastMessage("wheel2");
		audio.PlayOneShot(buttonSes5);
		GeciciTeker = "teker2";
		sonTekerKontrol = true;
        TekerDeger = 375;
		if(PlayerPrefs.GetInt("Teker 2 alindimi") == 1){
			buy250.active = false;
            buy375.active = false;
            buy550.active = false;
            buy750.active = false;
            buy1000.active = false;
			useWheel.active = true;
		}else{
			buy250.active = false;
            buy375.active = true;
            buy550.active = false;
            buy750.active = false;
            buy1000.active = false;
			useWheel.active = false;
		}
	}
    /// <summary>
    /// Same preview flow for wheel 3 at 550; when not owned, only buy550 shows.
    /// </summary>
    public void wheel3(){
		araba.BroadcastMessage("wheel3");
		audio.PlayOneShot(buttonSes5);
		GeciciTeker = "teker3";
		sonTekerKontrol = true;		
        TekerDeger = 550;
		if(PlayerPrefs.GetInt("Teker 3 alindimi") == 1){
			buy250.active = false;
            buy375.active = false;
            buy550.active = false;
            buy750.active = false;
            buy1000.active = false;
			useWheel.active = true;
		}else{
			buy250.active = false;
            buy375.active = false;
            buy550.active = true;
            buy750.active = false;
            buy1000.active = false;
			useWheel.active = false;
		}
	}
    /// <summary>
    /// Same preview flow for wheel 4 at 750; when not owned, only buy750 shows.
    /// </summary>
    public void wheel4(){
		araba.BroadcastMessage("wheel4");
		audio.PlayOneShot(buttonSes5);
		GeciciTeker = "teker4";
		sonTekerKontrol = true;
        TekerDeger = 750;
		if(PlayerPrefs.GetInt("Teker 4 alindimi") == 1){
			buy250.active = false;
            buy375.active = false;
            buy550.active = false;
            buy750.active = false;
            buy1000.active = false;
			useWheel.active = true;
		}else{
			buy250.active = false;
            buy375.active = false;
            buy550.active = false;
            buy750.active = true;
            buy1000.active = false;
			useWheel.active = false;
		}
	}
    /// <summary>
    /// Same preview flow for wheel 5 at 1000; when not owned, only buy1000 shows.
    /// </summary>
    public void wheel5(){
		araba.BroadcastMessage("wheel5");
		audio.PlayOneShot(buttonSes5);
		GeciciTeker = "teker5";
		sonTekerKontrol = true;
        TekerDeger = 1000;
		if(PlayerPrefs.GetInt("Teker 5 alindimi") == 1){
			buy250.active = false;
            buy375.active = false;
            buy550.active = false;
            buy750.active = false;
            buy1000.active = false;
			useWheel.active = true;
		}else{
			buy250.active = false;
            buy375.active = false;
            buy550.active = false;
            buy750.active = false;
            buy1000.active = true;
			useWheel.active = false;
		}
	}    
    /// <summary>
    /// Buys the previewed wheel. When the balance covers TekerDeger, the price is deducted and the
    /// car is told to store the wheel with tekerKayit. The ownership key is then set and the
    /// matching wheel method runs again, so the use button replaces the buy button. Example: wheel3
    /// picked, balance 600, leaves 50 and sets "Teker 3 alindimi" to 1. A short balance does
    /// nothing.
    /// </summary>
    public void wheelBuyButton(){
        if(PlayerPrefs.GetInt("Para") >= TekerDeger){            
            audio.PlayOneShot(buttonSes7);
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - TekerDeger);        
            // The car receives the wheel name, such as "teker3", as the message argument.
            araba.BroadcastMessage("tekerKayit",GeciciTeker);
            // Only the branch matching GeciciTeker runs. Rerunning the wheel method also replays
            // its click and sets sonTekerKontrol again.
            if(GeciciTeker == "teker1"){
                PlayerPrefs.SetInt("Teker 1 alindimi", 1);                
                wheel1();
            }
            if(GeciciTeker == "teker2"){
                PlayerPrefs.SetInt("Teker 2 alindimi", 1);
                wheel2();
            }
            if(GeciciTeker == "teker3"){
                PlayerPrefs.SetInt("Teker 3 alindimi", 1);
                wheel3();
            }
            if(GeciciTeker == "teker4"){
                PlayerPrefs.SetInt("Teker 4 alindimi", 1);
                wheel4();
            }
            if(GeciciTeker == "teker5"){
                PlayerPrefs.SetInt("Teker 5 alindimi", 1);
                wheel5();
            }
        }		
	}    
    /// <summary>
    /// Saves the previewed wheel with tekerKayit at no charge, then hides every wheel buy button,
    /// the use button and buyColor.
    /// </summary>
    public void wheelUseButton(){       
        araba.BroadcastMessage("tekerKayit",GeciciTeker);
        buyColor.active = false;
        buy250.active = false;
        buy375.active = false;
        buy550.active = false;
        buy750.active = false;
        buy1000.active = false;
        useWheel.active = false;        
        audio.PlayOneShot(buttonSes8);         
    }    
	/// <summary>
	/// Every colour costs a flat 70. On success the car gets renkKayit with GeciciRenk, "Renk N
	/// alindimi" is set, and the renk method runs again so the use button replaces the buy button.
	/// Example: a balance of 100 leaves 30. Short balances do nothing.
	/// </summary>
	public void colorBuyButton(){
		if(PlayerPrefs.GetInt("Para") >= 70){
            audio.PlayOneShot(buttonSes7);
			PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") - 70);			
            araba.BroadcastMessage("renkKayit",GeciciRenk);
            // Only the branch matching GeciciRenk runs, and its renk call replays the preview
            // broadcast and click.
            if(GeciciRenk == "renk1"){
                PlayerPrefs.SetInt("Renk 1 alindimi", 1);                
                renk1();
            }
            if(GeciciRenk == "renk2"){
                PlayerPrefs.SetInt("Renk 2 alindimi", 1);
                renk2();
            }
            if(GeciciRenk == "renk3"){
                PlayerPrefs.SetInt("Renk 3 alindimi", 1);
                renk3();
            }
            if(GeciciRenk == "renk4"){
                PlayerPrefs.SetInt("Renk 4 alindimi", 1);
                renk4();
            }
            if(GeciciRenk == "renk5"){
                PlayerPrefs.SetInt("Renk 5 alindimi", 1);
                renk5();
            }
            if(GeciciRenk == "renk6"){
                PlayerPrefs.SetInt("Renk 6 alindimi", 1);
                renk6();
            }
            if(GeciciRenk == "renk7"){
                PlayerPrefs.SetInt("Renk 7 alindimi", 1);
                renk7();
            }
            if(GeciciRenk == "renk8"){
                PlayerPrefs.SetInt("Renk 8 alindimi", 1);
                renk8();
            }
            if(GeciciRenk == "renk9"){
                PlayerPrefs.SetInt("Renk 9 alindimi", 1);
                renk9();
            }
            if(GeciciRenk == "renk10"){
                PlayerPrefs.SetInt("Renk 10 alindimi", 1);
                renk10();
            }
            if(GeciciRenk == "renk11"){
                PlayerPrefs.SetInt("Renk 11 alindimi", 1);
                renk11();
            }
            if(GeciciRenk == "renk12"){
                PlayerPrefs.SetInt("Renk 12 alindimi", 1);
                renk12();
            }
		}		
	}
    /// <summary>
    /// Saves the previewed colour with renkKayit at no charge and hides both colour action buttons.
    /// </summary>
    public void colorUseButton(){
        araba.BroadcastMessage("renkKayit",GeciciRenk);
        buyColor.active = false;
        useColor.active = false;          
        audio.PlayOneShot(buttonSes8);  
    }
    
	/// <summary>
	/// Previews colour 1 on the car with a renk1 broadcast, records it in GeciciRenk and sets
	/// sonRenkKontrol for Update. Ownership under "Renk 1 alindimi" decides whether the use button
	/// or the buy button shows.
	/// </summary>
	public void renk1(){
		araba.BroadcastMessage("renk1");
		GeciciRenk = "renk1";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 1 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 2 preview; "Renk 2 alindimi" picks use over buy.
    /// </summary>
    public void renk2(){
		araba.BroadcastMessage("renk2");
		GeciciRenk = "renk2";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 2 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 3 preview with the same ownership switch on "Renk 3 alindimi".
    /// </summary>
    public void renk3(){
		araba.BroadcastMessage("renk3");
		GeciciRenk = "renk3";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 3 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 4 preview; an unbought colour shows buyColor, which colorBuyButton then charges 70
    /// for.
    /// </summary>
    public void renk4(){
		araba.BroadcastMessage("renk4");
		GeciciRenk = "renk4";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 4 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 5 preview with the same button logic.
    /// </summary>
    public void renk5(){
		araba.BroadcastMessage("renk5");
		GeciciRenk = "renk5";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 5 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 6 preview with the same button logic.
    /// </summary>
    public void renk6(){
		araba.BroadcastMessage("renk6");
		GeciciRenk = "renk6";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 6 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 7 preview with the same button logic.
    /// </summary>
    public void renk7(){
		araba.BroadcastMessage("renk7");
		GeciciRenk = "renk7";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 7 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 8 preview with the same button logic.
    /// </summary>
    public void renk8(){
		araba.BroadcastMessage("renk8");
		GeciciRenk = "renk8";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 8 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 9 preview with the same button logic.
    /// </summary>
    public void renk9(){
		araba.BroadcastMessage("renk9");
		GeciciRenk = "renk9";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 9 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 10 preview; "Renk 10 alindimi" picks use over buy.
    /// </summary>
    public void renk10(){
		araba.BroadcastMessage("renk10");
		GeciciRenk = "renk10";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 10 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
			}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 11 preview with the same button logic.
    /// </summary>
    public void renk11(){
		araba.BroadcastMessage("renk11");
		GeciciRenk = "renk11";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 11 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    /// <summary>
    /// Colour 12 preview, the last one colorBuyButton handles.
    /// </summary>
    public void renk12(){
		araba.BroadcastMessage("renk12");
		GeciciRenk = "renk12";
		sonRenkKontrol = true;
		audio.PlayOneShot(buttonSes4);
		if(PlayerPrefs.GetInt("Renk 12 alindimi") == 1){
			buyColor.active = false;
			useColor.active = true;
		}else{
            buyColor.active = true;
            useColor.active = false;
		}
	}
    
    /// <summary>
    /// Toggles the seven bottom menu buttons together, using StartButton's own active flag as the
    /// state: if it is active, all seven are hidden, otherwise all seven are shown. Since the state
    /// is read rather than passed, calls have to alternate, as slotsButton and backButtonSlots do.
    /// </summary>
    public void AltButtonAcKapat()
    {
        if(StartButton.active == true){
            SlotsButton.active = false;
            LeaderButton.active = false;
            ProfileButton.active = false;
            StartButton.active = false;
            GarageButton.active = false;
            GiftButton.active = false;
            ExitButton.active = false;
        }else{
            SlotsButton.active = true;
            LeaderButton.active = true;
            ProfileButton.active = true;
            StartButton.active = true;
            GarageButton.active = true;
            GiftButton.active = true;
            ExitButton.active = true;
        }       
    }
    
}
