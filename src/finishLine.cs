using UnityEngine;

/// <summary>
/// On the finish trigger. The first car into it decides the race: the player ("Player" tag) makes
/// Kazanan "Ben", the rival ("Rival car") makes it "Rakip"; then the race ends.
/// </summary>
public class finishLine : MonoBehaviour
{
	static public string Kazanan = "";

	public virtual void Start()
	{
		Kazanan = "";
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (Kazanan != "")
			return;

		if (other.gameObject.tag == "Player")
			Kazanan = "Ben";
		else if (other.gameObject.name == "Rival car")
			Kazanan = "Rakip";
		else
			return;

		timer.finish = true;
		oyuniciButtonlar.yarisBitti = true;
	}
}
