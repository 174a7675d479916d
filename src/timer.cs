/*
 * Runs the start countdown and the race clock for the scenes scene, sceneC and sceneMP, choosing a
 * branch by scene name each frame. scene and sceneMP count raceTime down themselves, while sceneC
 * parses it from the text of geriSayimC. Once raceTime falls below 0.5 the player car is made
 * non-kinematic and woken. Below 0, raceTimer adds to timeScore and splits it into the static
 * dakika, saniye and salise that the end-of-race screen reads; setting finish holds the cars
 * kinematic.
 */
using UnityEngine;

public class timer : MonoBehaviour
{
    public float timeScore;
    /// <summary>
    /// Static fields keep their values across scene loads, so Start zeroes them before each race.
    /// </summary>
    static public int dakika;
    static public int saniye;
    public GameObject timeDisplay;
    static public int salise;
    public int lapDakikia;
    public int lapSaniye;
    public int lapSalise;
    /// <summary>
    /// Starting at 3.5 shows wait for the first half second, until raceTime reaches 3.
    /// </summary>
    public float raceTime = 3.5f;
    public GameObject raceTimeText;
    public GameObject rakipCar;
    public Rigidbody playerCar;
    static public bool race = false;
    static public bool finish = false;
    static public bool resumeButtonBasildi = false;
    static public bool pause = false;
    public GameObject tmp;

    public virtual void Start()
    {
        dakika = 0;
        saniye = 0;
        salise = 0;
        resumeButtonBasildi = false;
        finish = false;
        race = false;
        raceTimeText.GetComponent<TextMesh>().text = raceTime.ToString();
        pause = false;

        if (Application.loadedLevelName == "sceneC")
        {
            tmp = GameObject.Find("geriSayimC");
            raceTimeText.GetComponent<TextMesh>().text = "wait";
        }

        else if (Application.loadedLevelName == "scene")
        {
            rakipCar = GameObject.Find("Rakip Araba");
            // After the rename, GameObject.Find calls by the old name no longer match this car.
            rakipCar.gameObject.name = "Rival car";
        }
    }

    /// <summary>
    /// raceTime starts at 3.5 and counts down. Above 3 it shows "wait", from 1 to 3 it shows the
    /// rounded number, and from 0 to 0.5 it shows "Go" and releases the player car. From 0.5 to 1
    /// the last number stays; below 0 the last branch runs the race clock while the game is not
    /// paused.
    /// </summary>
    public virtual void Update()
    {
        string geriSayim;

        if (Application.loadedLevelName == "scene")
        {
            if (finish == false)
            {
                raceTime -= Time.deltaTime;

                if (raceTime > 3)
                {
                    raceTimeText.GetComponent<TextMesh>().text = "wait";
                }

                else if (raceTime >= 1 && raceTime < 4)
                {
                    // Mathf.Round sends halves to the even number, so 2.5 shows 2, 1.5 shows 2 and
                    // 2.7 shows 3.
                    raceTimeText.GetComponent<TextMesh>().text = Mathf.Round(raceTime).ToString();
                }

                else if (raceTime >= 0 && raceTime < 0.5f)
                {
                    raceTimeText.GetComponent<TextMesh>().text = "Go";
                    // This branch runs every frame while raceTime is in [0, 0.5), so WakeUp and
                    // race = true repeat for about half a second.
                    playerCar.isKinematic = false;
                    playerCar.WakeUp();
                    race = true;
                }

                else if (raceTime < 0 && pause == false)
                {
                    raceTimeText.GetComponent<TextMesh>().text = string.Empty;
                    raceTimer();

                    // resumeButtonBasildi acts once: when it is set, both cars are released from
                    // kinematic and the flag is cleared.
                    if (resumeButtonBasildi == true)
                    {
                        rakipCar.GetComponent<Rigidbody>().isKinematic = false;
                        playerCar.rigidbody.isKinematic = false;
                        resumeButtonBasildi = false;
                    }
                }
            }

            else
            {
                // While finish is set both cars are made kinematic every frame, so physics stops
                // moving them.
                rakipCar.GetComponent<Rigidbody>().isKinematic = true;
                playerCar.rigidbody.isKinematic = true;
            }
        }

        else if (Application.loadedLevelName == "sceneC")
        {
            if (finish == false)
            {
                geriSayim = tmp.GetComponent<TextMesh>().text;

                if (geriSayim != "wait")
                    raceTime = (float)System.Convert.ToDouble(geriSayim);

                if (raceTime > 3) 
                {
                    raceTimeText.GetComponent<TextMesh>().text = "wait";
                }

                else if (raceTime >= 1 && raceTime < 4)
                {
                    raceTimeText.GetComponent<TextMesh>().text = Mathf.Round(raceTime).ToString();
                }

                else if (raceTime >= 0 && raceTime < 0.5f)
                {
                    raceTimeText.GetComponent<TextMesh>().text = "Go";
                    playerCar.isKinematic = false;
                    playerCar.WakeUp();
                    race = true;
                }

                else if (raceTime < 0 && pause == false)
                {
                    raceTimeText.GetComponent<TextMesh>().text = string.Empty;
                    raceTimer();

                    // In this branch only the player car is released; rakipCar is not touched.
                    if (resumeButtonBasildi == true)
                    {
                        playerCar.rigidbody.isKinematic = false;
                        resumeButtonBasildi = false;
                    }
                }
            }

            else
            {
                playerCar.rigidbody.isKinematic = true;
            }
        }

        else if (Application.loadedLevelName == "sceneMP")
        {
            if (finish == false)
            {
                raceTime -= Time.deltaTime;

                if (raceTime > 3)
                {
                    raceTimeText.GetComponent<TextMesh>().text = "wait";
                }

                else if (raceTime >= 1 && raceTime < 4)
                {
                    raceTimeText.GetComponent<TextMesh>().text = Mathf.Round(raceTime).ToString();
                }

                else if (raceTime >= 0 && raceTime < 0.5f)
                {
                    raceTimeText.GetComponent<TextMesh>().text = "Go";
                    playerCar.isKinematic = false;
                    playerCar.WakeUp();
                    race = true;
                }

                else if (raceTime < 0 && pause == false)
                {
                    raceTimeText.GetComponent<TextMesh>().text = string.Empty;
                    raceTimer();

                    if (resumeButtonBasildi == true)
                    {
                        playerCar.rigidbody.isKinematic = false;
                        resumeButtonBasildi = false;
                    }
                }
            }

            else
            {
                playerCar.rigidbody.isKinematic = true;
            }
        }
    }
		
	/// <summary>
	/// Adds scaled frame time to timeScore and derives the clock by truncating casts: for 75.37
	/// seconds, dakika = 1, saniye = 75.37 - 60 → 15, and salise = 7537 % 100 = 37.
	/// </summary>
	public virtual void raceTimer()
	{
		timeScore = timeScore + Time.deltaTime;
		dakika = (int) (timeScore / 60);
		saniye = (int) (timeScore - (dakika * 60));
		salise = (int) (timeScore * 100);
		salise = salise % 100;
		timeDisplay.GetComponent<TextMesh>().text = string.Format("{0:00}:{1:00}:{02:00}", dakika, saniye, salise);
		timeDisplay.GetComponent<TextMesh>().text = "time: " + dakika + ":" + saniye + ":" + salise + "    |";
	}
}
