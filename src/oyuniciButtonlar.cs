/*
 * Drives the in-race UI: sound toggling, pause and resume, scene changes, and the end-of-race
 * screen with its rewards. Update polls the static yarisBitti flag and finishLine.Kazanan and
 * starts the win or lose coroutine once. That coroutine fills in the result texts, adds to
 * counters saved in PlayerPrefs, and after two one-second waits switches from the race camera to
 * the final camera and shows an interstitial. Start and SoundButton share the saved key
 * sesAcKapat, where 1 means muted.
 */
using UnityEngine;
using System.Collections;

public class oyuniciButtonlar : MonoBehaviour 
{
	public GameObject OyunButtonlar;
	public GameObject PauseButtonlar;
	public GameObject SoundOff;
	public GameObject SoundOn;
	public TextMesh finalYazi;
	public Camera FinalKamera;
	public GameObject FinalObjeler;
	public Camera YarisKamera;
	/// <summary>
	/// Static so other scripts can raise it; Start resets it because static values survive scene
	/// loads.
	/// </summary>
	public static bool yarisBitti = false; 
	public TextMesh levelYazi;
	public TextMesh sureYazi;
	public TextMesh paraYazi;
	public TextMesh jetonYazi;
	public TextMesh sonucYazi;
	public TextMesh bestTimeYazi;
	public GameObject damga;

    public virtual void Start()
    {
        AdMobAndroid.init("YOUR_ADMOB_PUBLISHER_ID");
        AdMob.requestInterstital("YOUR_ADMOB_INTERSTITIAL_UNIT_ID", string.Empty);
        yarisBitti = false;
        // Time.timeScale is global and carries across scene loads, so a 0 left by Pause would
        // otherwise freeze this race.
        Time.timeScale = 1f;

        // An unset key reads as 0, so sound starts on by default.
        if (PlayerPrefs.GetInt("sesAcKapat") == 1)
        {
            SoundOff.SetActive(true);
            SoundOn.SetActive(false);
            AudioListener.volume = 0f;
        }
        else
        {
            SoundOff.SetActive(false);
            SoundOn.SetActive(true);
            AudioListener.volume = 1f;
        }

        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    public virtual void Update()
    {
        if (yarisBitti == true)
        {
            if (finishLine.Kazanan == "Ben")
            {
                // Clearing the flag before starting the coroutine stops later frames from starting
                // it again.
                yarisBitti = false;
                StartCoroutine(Kazandin());
            }
            else if (finishLine.Kazanan == "Rakip")
            {
                yarisBitti = false;
                StartCoroutine(Kaybettin());
            }
        }
        else
        {
            Debug.Log("is interstitial ready? " + AdMob.isInterstitalReady());
        }
    }

    /// <summary>
    /// Only scene and sceneC pay rewards beyond the win and race counters; in sceneC every win pays
    /// the first-win rate.
    /// </summary>
    public virtual IEnumerator Kazandin()
	{
		FinalObjeler.SetActive(true);
		finalYazi.text = "Win";
		sonucYazi.text = "You win";
		sureYazi.text = string.Format("{0:00}:{1:00}:{02:00}", timer.dakika, timer.saniye, timer.salise);
		sureYazi.text = timer.dakika + ":" + timer.saniye + ":" + timer.salise;
		PlayerPrefs.SetInt("win", PlayerPrefs.GetInt("win") + 1);
		PlayerPrefs.SetInt("race", PlayerPrefs.GetInt("race") + 1);
		damga.SetActive(true);

		if (Application.loadedLevelName == "scene")
		{
			levelYazi.text = levelManager.level;
			
			// The int saved under the level's name marks it as won. At 0, a first win pays 6 times
			// yarisPara plus 2 tokens and stores the time as best. At 1, a repeat win pays 3 times
			// plus 1 token; with yarisPara 100 that is 600 against 300.
			if (PlayerPrefs.GetInt(levelManager.level) == 0)
			{
				bestTimeYazi.text = "best time";
				PlayerPrefs.SetInt(levelManager.levelDakika, timer.dakika);
				PlayerPrefs.SetInt(levelManager.levelSaniye, timer.saniye);
				paraYazi.text = alinanYol.yarisPara * 6 + " $";
				PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") + alinanYol.yarisPara * 6);
				jetonYazi.text = "2";
				PlayerPrefs.SetInt("Jeton", PlayerPrefs.GetInt("Jeton") + 2);
			}
			else if (PlayerPrefs.GetInt(levelManager.level) == 1)
			{
				paraYazi.text = alinanYol.yarisPara * 3 + " $";
				PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") + alinanYol.yarisPara * 3);
				jetonYazi.text = "1";
				PlayerPrefs.SetInt("Jeton", PlayerPrefs.GetInt("Jeton") + 1);
				
				// The best time compares minutes first, then seconds when minutes tie; hundredths
				// are not stored. Against a stored 1:30, a new 1:25 sets a record and 2:05 does
				// not.
				if (timer.dakika < PlayerPrefs.GetInt(levelManager.levelDakika))
				{
					PlayerPrefs.SetInt(levelManager.levelDakika, timer.dakika);
					PlayerPrefs.SetInt(levelManager.levelSaniye, timer.saniye);
					bestTimeYazi.text = "new record";
				}
				
				if (timer.dakika == PlayerPrefs.GetInt(levelManager.levelDakika))
				{
					if (timer.saniye < PlayerPrefs.GetInt(levelManager.levelSaniye))
					{
						PlayerPrefs.SetInt(levelManager.levelDakika, timer.dakika);
						PlayerPrefs.SetInt(levelManager.levelSaniye, timer.saniye);
						bestTimeYazi.text = "new record";
					}
				}
			}
			
			// Marking the level after both branches sends every later win down the repeat path.
			PlayerPrefs.SetInt(levelManager.level, 1);
		}

        if (Application.loadedLevelName == "sceneC")
        {
            levelYazi.text = "Duello";
            paraYazi.text = alinanYol.yarisPara * 6 + " $";
            PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") + alinanYol.yarisPara * 6);
            jetonYazi.text = "2";
            PlayerPrefs.SetInt("Jeton", PlayerPrefs.GetInt("Jeton") + 2);
        }

        // WaitForSeconds counts scaled time, so these waits end only while Time.timeScale is above
        // 0.
        yield return new WaitForSeconds(1f);

        PlayerPrefs.SetInt("Finish", 1);
        FinalKamera.camera.enabled = true;
        YarisKamera.camera.enabled = false;
        OyunButtonlar.SetActive(false);

        yield return new WaitForSeconds(1f);
        AdMobAndroid.displayInterstital();
    }

    public virtual IEnumerator Kaybettin()
	{
		FinalObjeler.SetActive(true);
		finalYazi.text = "Lose";
		sonucYazi.text = "You lose";
		sureYazi.text = string.Format("{0:00}:{1:00}:{02:00}", timer.dakika, timer.saniye, timer.salise);
		sureYazi.text = timer.dakika + ":" + timer.saniye + ":" + timer.salise;
		PlayerPrefs.SetInt("lose", PlayerPrefs.GetInt("lose") + 1);
		PlayerPrefs.SetInt("race", PlayerPrefs.GetInt("race") + 1);
		// A loss pays plain yarisPara with no multiplier and no tokens, and stores no best time.
		paraYazi.text = alinanYol.yarisPara + " $";
		PlayerPrefs.SetInt("Para", PlayerPrefs.GetInt("Para") + alinanYol.yarisPara);
		jetonYazi.text = "0";
		PlayerPrefs.SetInt("Jeton", PlayerPrefs.GetInt("Jeton") + 0);

        if (Application.loadedLevelName == "sceneC")
            levelYazi.text = "Duello";

        yield return new WaitForSeconds(1f);

		PlayerPrefs.SetInt("Finish", 1);
		FinalKamera.camera.enabled = true;
		YarisKamera.camera.enabled = false;
		OyunButtonlar.SetActive(false);

        yield return new WaitForSeconds(1f);
        AdMobAndroid.displayInterstital();
    }

    /// <summary>
    /// The twin of Resume: shows the pause buttons and stops game time.
    /// </summary>
    public virtual void Pause()
	{
		PauseButtonlar.SetActive(true);
		OyunButtonlar.SetActive(false);
		Time.timeScale = 0f;
	}

    /// <summary>
    /// Must be started as a coroutine; a plain call only creates the enumerator and changes
    /// nothing.
    /// </summary>
    public virtual IEnumerator Resume()
	{
		PauseButtonlar.SetActive(false);
		OyunButtonlar.SetActive(true);

        yield return new WaitForSeconds(1f);

		Time.timeScale = 1f;
	}

    public virtual void Garage()
    {
        AdMobAndroid.hideBanner(true);
        // Resets the time scale before leaving, since it carries into the next scene.
        Time.timeScale = 1f;
        Application.LoadLevel("loading");
        loading.sahneIsmi = "lobby";
    }

	public virtual void RaceAgain()
	{
        Time.timeScale = 1f;
        AdMobAndroid.hideBanner(true);

        // scene reloads itself through the loading scene, while sceneC goes to lobby; in any other
        // scene nothing happens.
        if (Application.loadedLevelName == "scene")
        {
            Application.LoadLevel("loading");
			loading.sahneIsmi = "scene";
        }

        if (Application.loadedLevelName == "sceneC")
        {
            Application.LoadLevel("loading");
            loading.sahneIsmi = "lobby";
        }
    }

    public virtual void TouchControl()
    {
        PlayerPrefs.SetString("control kayit", "Touch");
    }

    public virtual void SensorControl()
    {
        PlayerPrefs.SetString("control kayit", "Sensor");
    }

    /// <summary>
    /// Flips sesAcKapat between 1 (SoundOff shown, volume 0) and 0 (SoundOn shown, volume 1),
    /// keeping the icons, the listener volume and the saved value in step.
    /// </summary>
    public virtual void SoundButton()
    {
        if (PlayerPrefs.GetInt("sesAcKapat") == 1)
        {
            SoundOff.SetActive(false);
            SoundOn.SetActive(true);
            AudioListener.volume = 1f;
            PlayerPrefs.SetInt("sesAcKapat", 0);
        }

        else
        {
            SoundOff.SetActive(true);
            SoundOn.SetActive(false);
            AudioListener.volume = 0f;
            PlayerPrefs.SetInt("sesAcKapat", 1);
        }
    }
}
