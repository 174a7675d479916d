using UnityEngine;

[System.Serializable]
public class jetonKayit : MonoBehaviour {

	public int jeton = 25000;

	public TextMesh jetonYazi;

	// Update is called once per frame
	public void  Update ()
	{	
		// Shows the value read on the last frame, then reloads it from PlayerPrefs, so the display
		// lags the save by one frame.
		jetonYazi.text = jeton.ToString();

		jeton = PlayerPrefs.GetInt ("Jeton");
	}

	public void  JetonMiktar ( int miktarA   )
	{
		// Adds to the saved count, so a change made earlier this frame is kept.
		PlayerPrefs.SetInt("Jeton",PlayerPrefs.GetInt("Jeton") + miktarA);

	}

}
