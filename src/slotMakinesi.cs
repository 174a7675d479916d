using UnityEngine;

/// <summary>
/// The slot machine in the lobby. A pull of the lever (kolCek) spends one token and sets the three
/// reels turning, each showing a random car number from 1 to 10; durdurA stops them. Three alike
/// win that car: it is saved as owned and the window opens with ArabaKazandin.
/// </summary>
public class slotMakinesi : MonoBehaviour
{
	public TextMesh makara1;
	public TextMesh makara2;
	public TextMesh makara3;
	public jetonKayit jeton;
	public GameObject pencere;
	public TextMesh pencereYazi1;
	public TextMesh pencereYazi2;
	public GameObject ArabaKazandin;
	public bool donuyor = false;

	public virtual void kolCek()
	{
		if (donuyor == false)
		{
			jeton.JetonMiktar(-1);
			donuyor = true;
		}
	}

	public virtual void Update()
	{
		if (donuyor == true)
		{
			makara1.text = Random.Range(1, 11).ToString();
			makara2.text = Random.Range(1, 11).ToString();
			makara3.text = Random.Range(1, 11).ToString();
		}
	}

	/// <summary>
	/// The reels land on their last numbers; three alike win that car.
	/// </summary>
	public virtual void durdurA()
	{
		if (donuyor == false)
			return;

		Update();
		donuyor = false;
		if (makara1.text == makara2.text && makara2.text == makara3.text)
		{
			PlayerPrefs.SetInt("Araba " + makara1.text + " alindimi", 1);
			pencere.SetActive(true);
			pencereYazi1.text = "congratulations!";
			pencereYazi2.text = "you have won car " + makara1.text;
			ArabaKazandin.SetActive(true);
		}
	}
}
