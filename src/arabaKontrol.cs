using UnityEngine;

/// <summary>
/// The player's car in the race. Awake shows only the race model of the saved "Aktif araba",
/// names the car after "player name" and turns the tilt steering on only for the "Sensor" control.
/// The model's oyunArabaN script sends the car's stats: SonSpeed, SonFren (its acceleration, used
/// for braking too), SonHandling and SonNitro. No nitro button exists, so nitro is always on.
/// </summary>
public class arabaKontrol : MonoBehaviour
{
	public GameObject[] arabalar;
	public TextMesh sagButon;
	public TextMesh solButon;
	public GameObject frenIzi;
	public float hiz = 0;
	public float ivme = 0;
	public float yolTutus = 0;
	public float nitro = 0;
	public float anlikHiz = 0;
	public bool fren = false;
	private bool dokunmatik = true;
	private Vector3 baslangic;

	public virtual void Awake()
	{
		for (int i = 0; i < arabalar.Length; i++)
			arabalar[i].SetActive(PlayerPrefs.GetString("Aktif araba") == "araba " + (i + 1));

		gameObject.name = PlayerPrefs.GetString("player name");
		dokunmatik = PlayerPrefs.GetString("control kayit") != "Sensor";
		GetComponent<arabaSensorKontrol>().enabled = !dokunmatik;
		baslangic = transform.position;
	}

	public virtual void SonSpeed(float deger)
	{
		hiz = deger;
	}

	public virtual void SonFren(float deger)
	{
		ivme = deger;
	}

	public virtual void SonHandling(float deger)
	{
		yolTutus = deger;
	}

	public virtual void SonNitro(float deger)
	{
		nitro = deger;
	}

	/// <summary>
	/// Speeds up along the car's forward to hiz + nitro, or slows to a stop while braking, both at
	/// ivme units per second squared; in touch control the held steering button moves it sideways.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if (rigidbody.isKinematic)
			return;

		if (fren)
			anlikHiz = Mathf.MoveTowards(anlikHiz, 0, ivme * Time.deltaTime);
		else
			anlikHiz = Mathf.MoveTowards(anlikHiz, hiz + nitro, ivme * Time.deltaTime);

		Vector3 hareket = transform.forward * anlikHiz;
		if (dokunmatik)
			hareket = hareket + Vector3.right * (10 * yolTutus * (Yon(sagButon) + Yon(solButon)));
		hareket.y = rigidbody.velocity.y;
		rigidbody.velocity = hareket;
	}

	private int Yon(TextMesh buton)
	{
		if (buton.text == "1")
			return 1;
		if (buton.text == "-1")
			return -1;
		return 0;
	}

	/// <summary>
	/// Braking starts: one skid mark is left where the car is.
	/// </summary>
	public virtual void frenYap()
	{
		if (fren == false)
			Instantiate(frenIzi, transform.position, transform.rotation);
		fren = true;
	}

	public virtual void frenCek()
	{
		fren = false;
	}

	/// <summary>
	/// Puts the car back on its starting lane, still, where it is along the road.
	/// </summary>
	public virtual void spawnEt()
	{
		Vector3 pos = transform.position;
		pos.x = baslangic.x;
		pos.y = baslangic.y;
		transform.position = pos;
		anlikHiz = 0;
		rigidbody.velocity = Vector3.zero;
	}
}
