using UnityEngine;

[System.Serializable]
public class cimenUyari : MonoBehaviour {

	public GameObject uyari;
	public GameObject spawnButton1;
	public GameObject spawnButton2;

	/// <summary>
	/// Static, so the value is shared by every instance and by other scripts; Start resets it to 3.
	/// </summary>
	[System.NonSerialized]
	public static float spawnSure = 3;

	public void  Start ()
	{
		spawnSure = 3;
	}

	public void  OnCollisionStay (Collision collision)
	{
		if (collision.collider.tag == "cimen")
		{
			spawnButton1.SetActive(true);
			spawnButton2.SetActive(true);
			// Time.deltaTime is used inside a physics callback, so the countdown follows frame
			// time, not the fixed step.
			spawnSure = spawnSure - Time.deltaTime;
			uyari.SetActive(true);

			// After about three seconds on grass it respawns the car and resets the timer for the
			// next one.
			if (spawnSure <= 0)
			{
				BroadcastMessage("spawnEt");
				spawnSure = 3;
			}
		}

		if (collision.collider.tag == "zemin")
		{
			spawnSure = 3;

			uyari.SetActive(false);
			spawnButton1.SetActive(false);
			spawnButton2.SetActive(false);
		}

		// On other surfaces the timer keeps running but never triggers a respawn here.
		if (collision.collider.tag != "zemin" && collision.collider.tag != "cimen")
		{
			spawnSure = spawnSure - Time.deltaTime;
		}

	}

}
