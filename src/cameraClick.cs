/*
 * Handles clicks on the lobby screen. Each Fire1 press becomes a raycast from the main camera, and
 * the code acts on the collider it hits, matched by tag or by object name. Start and the reward
 * handlers keep giftUyari as a count of unclaimed rewards, and giftUyariKontrol shows the gift
 * button that matches that count. The video reward is a timed lock shared through
 * videoReklamZaman's static fields, which Update polls each frame. Level icons and the duel button
 * set levelManager's static fields and leave through the loading scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class cameraClick : MonoBehaviour {

	/// <summary>
	/// Physics.Raycast in Update fills this on each click. It keeps the last hit between frames,
	/// but only the current frame's value is read.
	/// </summary>
	public RaycastHit hit;

	public GameObject slotsMachine;
	public GameObject SinglePlayerButtonlar;
	public GameObject MultiplayerButtonlar;

	public AudioClip buttonSes1;
	public AudioClip buttonSes2;
	public AudioClip buttonSes3;

	/// <summary>
	/// Holds the last level drawn by the duel button, which is between 1 and 30.
	/// </summary>
	public int levelNumber;

	public GameObject faceKutu;
	public GameObject twitKutu;
	public GameObject videoKutu;

	public GameObject pencere;
	public TextMesh pencereYazi1;
	public TextMesh pencereYazi2;
	public GameObject pencereBack;
	public GameObject slotsBack;
	public GameObject ArabaKazandin;
	public GameObject jetonBitti;
	public GameObject ok;

	public GameObject giftButton;
	public GameObject giftButton1;
	public GameObject giftButton2;
	public GameObject giftButton3;
	/// <summary>
	/// Counts unclaimed rewards out of three: like, follow and video. Start lowers it for each
	/// reward already claimed, and the click handlers lower it on a new claim. Update raises it
	/// again when the video wait ends, and giftUyariKontrol maps the count to a button.
	/// </summary>
	public int giftUyari = 3;

	/// <summary>
	/// Entry 0 goes on faceKutu once the like is claimed and entry 1 on twitKutu once the follow is
	/// claimed. Entry 3 goes on videoKutu during the wait and entry 2 when the wait ends, so at
	/// least four entries are needed.
	/// </summary>
	public Texture[] textures;
	public TextMesh kutuYazi;

	public GameObject facebook;

	public void  Start ()
	{
		// The welcome window shows only while CarCamAround.izin is false. The OK handler sets it
		// true, and because it is static the greeting stays off when this scene loads again.
		if (!CarCamAround.izin)
		{
			pencere.SetActive(true);
			pencereYazi1.text = "welcome";
			pencereYazi2.text = PlayerPrefs.GetString("player name");
		}

		// Rewards already saved are counted down from 3. Example: like saved, follow not saved and
		// no video running gives 2, so giftButton2 is shown.
		if (PlayerPrefs.GetInt("face like") == 1)
		{
			faceKutu.renderer.material.mainTexture = textures[0];
			giftUyari--;
		}

		if (PlayerPrefs.GetInt("twit follow") == 1)
		{
			twitKutu.renderer.material.mainTexture = textures[1];
			giftUyari--;
		}

		// A video wait that is still running also counts as claimed, and Update gives the slot
		// back when the wait ends.
		if (videoReklamZaman.kutuyaTiklandi == true)
			giftUyari--;

		giftUyariKontrol();
	}

	public void  giftUyariKontrol ()
	{
		// All four buttons are hidden first, so exactly one is left on for counts 0 to 3. Any
		// other value leaves no button shown.
		giftButton.SetActive(false);
		giftButton1.SetActive(false);
		giftButton2.SetActive(false);
		giftButton3.SetActive(false);

		if (giftUyari == 0)
			giftButton.SetActive(true);

		else if (giftUyari == 1)
			giftButton1.SetActive(true);

		else if (giftUyari == 2)
			giftButton2.SetActive(true);

		else if (giftUyari == 3)
			giftButton3.SetActive(true);
	}	

	public void Update()
	{
		// The else belongs to the inner if, so it runs only while kutuyaTiklandi is true and
		// reklamZaman is zero or below. When kutuyaTiklandi is false, neither branch runs.
		if (videoReklamZaman.kutuyaTiklandi == true)
		if (videoReklamZaman.reklamZaman > 0)
		{			
			videoKutu.renderer.material.mainTexture = textures[3];
			// The {0:00} format pads to at least two digits, so 150 reads "wait 150 sec" and 5
			// reads "wait 05 sec".
			kutuYazi.text = ("wait " + string.Format("{0:00}", videoReklamZaman.reklamZaman) + " sec");
		}

		else 
		{
			// Clearing the flag first makes this branch run once per wait. The next frame fails
			// the outer test, so giftUyari goes up by one only once.
			videoReklamZaman.kutuyaTiklandi = false;
			videoKutu.renderer.material.mainTexture = textures[2];
			kutuYazi.text = "";
			giftUyari++;
			giftUyariKontrol();
		}

		// Each check below is a separate if, not an else-if, so one hit object can trigger both a
		// tag branch and a name branch.
		if (Input.GetButtonDown ("Fire1"))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);

			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject.tag == "faceLogin")
					facebookButton2.baglanti = true;

				if (hit.collider.gameObject.tag == "slotsKol" )

				{
					// A pull is sent only while at least one token is saved. At zero or below, the
					// out-of-tokens window opens with jetonBitti shown and both ok and slotsBack
					// hidden.
					if (PlayerPrefs.GetInt("Jeton") > 0)
					{
						slotsMachine.BroadcastMessage ("kolCek");
					}

					else
					{
						audio.PlayOneShot(buttonSes3);

						pencere.SetActive(true);
						pencereYazi1.text = "out of tokens!";
						pencereYazi2.text = "buy more";
						jetonBitti.SetActive(true);
						ok.SetActive(false);
						slotsBack.SetActive(false);
					}
				}

				if (hit.collider.gameObject.tag == "Durdur")
					slotsMachine.BroadcastMessage ("durdurA");

				if (hit.collider.gameObject.tag == "duello" )
				{
					// Random.Range with int arguments excludes the upper bound, so 30 + 1 gives a
					// level from 1 to 30 inclusive.
					levelNumber = Random.Range(1, 30 + 1);
					levelManager.level = ("level " + levelNumber.ToString());
					
					// Basla is sent to this object and its children, not to slotsMachine.
					BroadcastMessage("Basla");
				}

				if (hit.collider.gameObject.tag == "worldCup" )
				{
				}
		
				if (hit.collider.gameObject.tag == "facebookLike" )
				{
					// The saved "face like" flag makes this a one-time reward. The first click
					// pays 1000 Para, changes the box texture and saves the flag, and later clicks
					// only send OpenFacebookPage.
					if (PlayerPrefs.GetInt("face like") == 0)
					{
						giftUyari--;
						giftUyariKontrol();
						pencereBack.SetActive(false);
						// Para is read from and written back to PlayerPrefs, so the new balance
						// lasts across scene changes.
						PlayerPrefs.SetInt("Para",PlayerPrefs.GetInt("Para") + 1000);
						pencere.SetActive(true);
						pencereYazi1.text = "congratulatıons!";
						pencereYazi2.text = "you have won 1000 cash";
						PlayerPrefs.SetInt("face like",1);
						faceKutu.renderer.material.mainTexture = textures[0];
						pencereBack.SetActive(false);
						BroadcastMessage("OpenFacebookPage");
					}

					else if (PlayerPrefs.GetInt("face like") == 1)
						BroadcastMessage("OpenFacebookPage");

				}

				if (hit.collider.gameObject.tag == "twitterFollow" )
				{
					// This follows the same one-time pattern as the like box, keyed on "twit
					// follow", and the page URL opens on every click.
					if (PlayerPrefs.GetInt("twit follow") == 0)
					{
						giftUyari--;
						giftUyariKontrol();
						pencereBack.SetActive(false);
						PlayerPrefs.SetInt("Para",PlayerPrefs.GetInt("Para") + 1000);
						pencere.SetActive(true);
						pencereYazi1.text = "congratulations!";
						pencereYazi2.text = "you have won 1000 cash";
						PlayerPrefs.SetInt("twit follow",1);
						twitKutu.renderer.material.mainTexture = textures[1];
						Application.OpenURL ("https://twitter.com/ExampleGameStudio");
					}

					else if (PlayerPrefs.GetInt("twit follow") == 1)
						Application.OpenURL ("https://twitter.com/ExampleGameStudio");
				}

				// The kutuyaTiklandi test blocks a second claim while a wait is running. Each
				// claim pays 250 Para and sets the 150 that Update checks.
				if (hit.collider.gameObject.tag == "videoWatch" && videoReklamZaman.kutuyaTiklandi == false)
				{
					giftUyari--;
					giftUyariKontrol();
					videoReklamZaman.kutuyaTiklandi = true;
					videoReklamZaman.reklamZaman = 150;
					pencereBack.SetActive(false);
					pencere.SetActive(true);
					pencereYazi1.text = "congratulations!";
					PlayerPrefs.SetInt("Para",PlayerPrefs.GetInt("Para") + 250);
					pencereYazi2.text = "you have won 250 cash";
					// The cash and the message are applied before this call, so they do not depend
					// on what the advert call does.
					Vungle.displayIncentivizedAdvert(true, "user-tag");
				}

				// OK undoes what each window branch changed. It hides the window, shows
				// pencereBack and slotsBack, hides ArabaKazandin and jetonBitti, and turns ok back
				// on.
				if (hit.collider.gameObject.tag == "OK" )
				{
					audio.PlayOneShot(buttonSes1);
					pencere.SetActive(false);
					pencereBack.SetActive(true);

					slotsBack.SetActive(true);
					ArabaKazandin.SetActive(false);
					jetonBitti.SetActive(false);
					ok.SetActive(true);

					// The first OK ends the welcome state, so Start skips the greeting from then
					// on.
					if (CarCamAround.izin == false)
						CarCamAround.izin = true;
				}

				if (hit.collider.gameObject.tag == "facebookShare" )
				{
					audio.PlayOneShot(buttonSes1);
					facebook.BroadcastMessage("SharePhoto");

					// The share object hides itself after one click, so it cannot be hit again
					// until something reactivates it.
					hit.collider.gameObject.SetActive(false);
				}

				// The Para check is part of the condition, so a click with less than 150 Para does
				// nothing. Example: 400 Para becomes 250.
				if (hit.collider.gameObject.tag == "oneMore" && PlayerPrefs.GetInt("Para")>= 150)
				{
					audio.PlayOneShot(buttonSes2);
					PlayerPrefs.SetInt("Para",PlayerPrefs.GetInt("Para") - 150);
					// Jeton is set to 1, not increased, so this buys exactly one pull.
					PlayerPrefs.SetInt("Jeton",1);
					pencere.SetActive(false);
					slotsBack.SetActive(true);
					jetonBitti.SetActive(false);
					ok.SetActive(true);
				}

				if (hit.collider.gameObject.tag == "single player" )
				{
					audio.PlayOneShot(buttonSes1);
					animation.CrossFade("singlePlayerButton");
					// The single player buttons appear at once, while the multiplayer ones wait
					// for the coroutine.
					SinglePlayerButtonlar.active = true;
				}
		
				if (hit.collider.gameObject.tag == "multiplayer" )
				{
					// Multiplayer opens only when the device reports some network reachability.
					// With none, the sorry window shows and the buttons stay hidden.
					if (Application.internetReachability != NetworkReachability.NotReachable)
					{
						audio.PlayOneShot(buttonSes1);
						animation.CrossFade("singlePlayerButton");
						// The coroutine turns on MultiplayerButtonlar 0.8 seconds after the
						// crossfade starts.
						StartCoroutine(multiplayerButtonAc());
					}

					else
					{
						pencere.SetActive(true);
						pencereYazi1.text = "sorry...";
						pencereYazi2.text = "Please connect to the network";
					}

				}

				

				// Each of the thirty icons repeats one pattern with its own number N. It loads the
				// loading scene with the target "scene" and sets level, levelDakika and
				// levelSaniye to "level N", "level N dk" and "level N sn".
				if (hit.collider.gameObject.name == "1 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					// LoadLevel takes effect after the current frame, so the static fields set on
					// the next lines are in place when loading's Start reads sahneIsmi.
					Application.LoadLevel("loading");
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 1";
					levelManager.levelDakika = "level 1 dk";
					levelManager.levelSaniye = "level 1 sn";
				}

				if (hit.collider.gameObject.name == "2 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading");
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 2";
					levelManager.levelDakika = "level 2 dk";
					levelManager.levelSaniye = "level 2 sn";
				}

				if (hit.collider.gameObject.name == "3 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading");
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 3";
					levelManager.levelDakika = "level 3 dk";
					levelManager.levelSaniye = "level 3 sn";
				}

				if (hit.collider.gameObject.name == "4 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 4";
					levelManager.levelDakika = "level 4 dk";
					levelManager.levelSaniye = "level 4 sn";
				}

				if (hit.collider.gameObject.name == "5 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 5";
					levelManager.levelDakika = "level 5 dk";
					levelManager.levelSaniye = "level 5 sn";
				}

				if (hit.collider.gameObject.name == "6 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 6";
					levelManager.levelDakika = "level 6 dk";
					levelManager.levelSaniye = "level 6 sn";
				}

				if (hit.collider.gameObject.name == "7 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 7";
					levelManager.levelDakika = "level 7 dk";
					levelManager.levelSaniye = "level 7 sn";
				}

				if (hit.collider.gameObject.name == "8 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 8";
					levelManager.levelDakika = "level 8 dk";
					levelManager.levelSaniye = "level 8 sn";
				}

				if (hit.collider.gameObject.name == "9 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 9";
					levelManager.levelDakika = "level 9 dk";
					levelManager.levelSaniye = "level 9 sn";
				}

				if (hit.collider.gameObject.name == "10 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 10";

					levelManager.levelDakika = "level 10 dk";
					levelManager.levelSaniye = "level 10 sn";
				}

				if (hit.collider.gameObject.name == "11 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 11";
					levelManager.levelDakika = "level 11 dk";
					levelManager.levelSaniye = "level 11 sn";
				}

				if (hit.collider.gameObject.name == "12 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 12";
					levelManager.levelDakika = "level 12 dk";
					levelManager.levelSaniye = "level 12 sn";
				}

				if (hit.collider.gameObject.name == "13 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene";
					levelManager.level = "level 13";
					levelManager.levelDakika = "level 13 dk";
					levelManager.levelSaniye = "level 13 sn";
				}

				if (hit.collider.gameObject.name == "14 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 14";
					levelManager.levelDakika = "level 14 dk";
					levelManager.levelSaniye = "level 14 sn";
				}

				if (hit.collider.gameObject.name == "15 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 15";
					levelManager.levelDakika = "level 15 dk";
					levelManager.levelSaniye = "level 15 sn";
				}

				if (hit.collider.gameObject.name == "16 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 16";
					levelManager.levelDakika = "level 16 dk";
					levelManager.levelSaniye = "level 16 sn";
				}

				if (hit.collider.gameObject.name == "17 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 17";
					levelManager.levelDakika = "level 17 dk";
					levelManager.levelSaniye = "level 17 sn";
				}

				if (hit.collider.gameObject.name == "18 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 18";
					levelManager.levelDakika = "level 18 dk";
					levelManager.levelSaniye = "level 18 sn";
				}

				if (hit.collider.gameObject.name == "19 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 19";
					levelManager.levelDakika = "level 19 dk";
					levelManager.levelSaniye = "level 19 sn";
				}

				if (hit.collider.gameObject.name == "20 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 20";
					levelManager.levelDakika = "level 20 dk";
					levelManager.levelSaniye = "level 20 sn";
				}

				if (hit.collider.gameObject.name == "21 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 21";
					levelManager.levelDakika = "level 21 dk";
					levelManager.levelSaniye = "level 21 sn";
				}

				if (hit.collider.gameObject.name == "22 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 22";
					levelManager.levelDakika = "level 22 dk";
					levelManager.levelSaniye = "level 22 sn";
				}

				if (hit.collider.gameObject.name == "23 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 23";
					levelManager.levelDakika = "level 23 dk";
					levelManager.levelSaniye = "level 23 sn";
				}

				if (hit.collider.gameObject.name == "24 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 24";
					levelManager.levelDakika = "level 24 dk";
					levelManager.levelSaniye = "level 24 sn";
				}

				if (hit.collider.gameObject.name == "25 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 25";
					levelManager.levelDakika = "level 25 dk";
					levelManager.levelSaniye = "level 25 sn";
				}

				if (hit.collider.gameObject.name == "26 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 26";
					levelManager.levelDakika = "level 26 dk";
					levelManager.levelSaniye = "level 26 sn";
				}

				if (hit.collider.gameObject.name == "27 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 27";
					levelManager.levelDakika = "level 27 dk";
					levelManager.levelSaniye = "level 27 sn";
				}

				if (hit.collider.gameObject.name == "28 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 28";
					levelManager.levelDakika = "level 28 dk";
					levelManager.levelSaniye = "level 28 sn";
				}

				if (hit.collider.gameObject.name == "29 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 29";
					levelManager.levelDakika = "level 29 dk";
					levelManager.levelSaniye = "level 29 sn";
				}

				// This is the last icon branch. An object whose name matches none of the thirty
				// patterns triggers no level load.
				if (hit.collider.gameObject.name == "30 SP icon")
				{
					audio.PlayOneShot(buttonSes1);
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "scene"; 
					levelManager.level = "level 30";
					levelManager.levelDakika = "level 30 dk";
					levelManager.levelSaniye = "level 30 sn";
				}
			}
		}
	}

	/// <summary>
	/// The multiplayer branch starts this. Each click starts another instance, and each instance
	/// sets the same object active.
	/// </summary>
	public IEnumerator multiplayerButtonAc ()
	{
		yield return new WaitForSeconds(0.8f);
		MultiplayerButtonlar.active = true;
	}
}
