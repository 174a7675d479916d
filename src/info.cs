/*
 * Steps the player through a chain of screens in ekranlar, where each method hides one entry and
 * shows the next, so the array needs at least eight entries. Both login choices move from screen 6
 * to screen 7. Only nameLogin turns on the OnGUI name field, and okButton saves the typed name
 * only in that case before loading the lobby.
 */
using UnityEngine;

[System.Serializable]
public class info : MonoBehaviour {

	public GameObject[] ekranlar;

	public string isim;

	public bool isimGir = false;

	public void  Start ()
	{
		// Stops the device screen from sleeping while the game runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void  nextProfile ()
	{	
		ekranlar[0].SetActive(false);
		ekranlar[1].SetActive(true);
	}

	public void  nextGarage ()
	{	
		ekranlar[1].SetActive(false);
		ekranlar[2].SetActive(true);
	}

	public void  nextSlots ()
	{
		ekranlar[2].SetActive(false);
		ekranlar[3].SetActive(true);
	}

	public void  nextFreeCash ()
	{
		ekranlar[3].SetActive(false);
		ekranlar[4].SetActive(true);
	}

	public void  nextStart ()
	{
		ekranlar[4].SetActive(false);
		ekranlar[5].SetActive(true);
	}

	public void  nextEkran ()
	{
		ekranlar[5].SetActive(false);
		ekranlar[6].SetActive(true);
	}

	public void  faceLogin ()
	{
		ekranlar[6].SetActive(false);
		ekranlar[7].SetActive(true);
	}

	public void  nameLogin ()
	{
		ekranlar[6].SetActive(false);
		ekranlar[7].SetActive(true);
		isimGir = true;
	}

	/// <summary>
	/// While isimGir is set, the name field takes what the player types into isim.
	/// </summary>
	public void  OnGUI ()
	{
		if (isimGir)
			isim = GUI.TextField(new Rect(Screen.width / 2 - 100, Screen.height / 2, 200, 40), isim);
	}

	public void  okButton ()
	{
		if (isimGir)
			PlayerPrefs.SetString("player name", isim);
		Application.LoadLevel("loading"); 
		loading.sahneIsmi = "lobby";
	}
}
