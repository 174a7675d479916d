/*
 * Keeps each of the first eleven road pieces in yol active only while the player object is closer
 * than metre units, checking every frame. The player is found by the name saved under player name
 * in PlayerPrefs and cached in arac, and nothing is toggled until that lookup succeeds. mesafe
 * through mesafe11 hold the last distances measured to yol[0] through yol[10].
 */
using UnityEngine;

public class yolAcKapat : MonoBehaviour 
{
	public float mesafe = 0;
	public float mesafe2 = 0; 
	public float mesafe3 = 0; 
	public float mesafe4 = 0; 
	public float mesafe5 = 0; 
	public float mesafe6 = 0; 
	public float mesafe7 = 0; 
	public float mesafe8 = 0; 
	public float mesafe9 = 0; 
	public float mesafe10 = 0; 
	public float mesafe11 = 0;
	private GameObject arac;
	/// <summary>
	/// Needs at least 11 entries: a shorter array throws IndexOutOfRangeException on the first
	/// frame the player is found, and entries past index 10 are never toggled.
	/// </summary>
	public GameObject[] yol;
	/// <summary>
	/// With the default of 0 no distance is below it, so every piece is turned off.
	/// </summary>
	public int metre = 0;
	
	public virtual void Update () 
	{
		// If the found object is destroyed, Unity's null check treats arac as null and the name
		// lookup runs again.
		if (arac != null)
		{
			mesafe = Vector3.Distance(yol[0].transform.position, arac.transform.position);
			
			// The test is strict: with metre 300, a piece 299.9 away stays on and one exactly 300
			// away is turned off.
			if (mesafe < metre)
				yol[0].gameObject.SetActive(true);
			else
				yol[0].gameObject.SetActive(false);
			
			mesafe2 = Vector3.Distance(yol[1].transform.position, arac.transform.position);
			
			if (mesafe2< metre)
				yol[1].gameObject.SetActive(true);
			else
				yol[1].gameObject.SetActive(false);
			
			mesafe3 = Vector3.Distance(yol[2].transform.position, arac.transform.position);
			
			if (mesafe3 < metre)
				yol[2].gameObject.SetActive(true);
			else
				yol[2].gameObject.SetActive(false);
			
			mesafe4 = Vector3.Distance(yol[3].transform.position, arac.transform.position);
			
			if (mesafe4 < metre)
				yol[3].gameObject.SetActive(true);
			else
				yol[3].gameObject.SetActive(false);
			
			mesafe5 = Vector3.Distance(yol[4].transform.position, arac.transform.position);
			
			if (mesafe5 < metre)
				yol[4].gameObject.SetActive(true);
			else
				yol[4].gameObject.SetActive(false);
			
			mesafe6 = Vector3.Distance(yol[5].transform.position, arac.transform.position);
			
			if (mesafe6 < metre)
				yol[5].gameObject.SetActive(true);
			else
				yol[5].gameObject.SetActive(false);
			
			mesafe7 = Vector3.Distance(yol[6].transform.position, arac.transform.position);
			
			if (mesafe7 < metre)
				yol[6].gameObject.SetActive(true);
			else
				yol[6].gameObject.SetActive(false);
			
			mesafe8 = Vector3.Distance(yol[7].transform.position, arac.transform.position);
			
			if (mesafe8 < metre)
				yol[7].gameObject.SetActive(true);
			else
				yol[7].gameObject.SetActive(false);
			
			mesafe9 = Vector3.Distance(yol[8].transform.position, arac.transform.position);
			
			if (mesafe9 < metre)
				yol[8].gameObject.SetActive(true);
			else
				yol[8].gameObject.SetActive(false);
			
			mesafe10 = Vector3.Distance(yol[9].transform.position, arac.transform.position);
			
			if (mesafe10 < metre)
				yol[9].gameObject.SetActive(true);
			else
				yol[9].gameObject.SetActive(false);
			
			mesafe11 = Vector3.Distance(yol[10].transform.position, arac.transform.position);
			
			if (mesafe11 < metre)
				yol[10].gameObject.SetActive(true);
			else
				yol[10].gameObject.SetActive(false);
		}
		else
			
			arac = GameObject.Find(PlayerPrefs.GetString("player name"));
	}
}
