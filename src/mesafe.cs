/*
 * Shows the renderer only while the object is within 200 units of the player object, which it
 * finds by the name saved in PlayerPrefs.
 */
using UnityEngine;

public class mesafe : MonoBehaviour 
{
	
	public float cm  = 0; 
	private GameObject arac;
	
	public virtual void Update () 
	{
		if (arac != null)
		{
			cm = Vector3.Distance(transform.position, arac.transform.position);
			
			if (cm < 200)
				gameObject.renderer.enabled = true;
			else
				gameObject.renderer.enabled = false;
		}
		else
			arac = GameObject.Find(PlayerPrefs.GetString("player name"));
	}
}
