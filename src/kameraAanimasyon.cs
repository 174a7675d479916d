/*
 * Spawns a copy of Alev at every contact point of a collision with anything that is not tagged
 * zemin and is not this object's own transform.
 */
using UnityEngine;

[System.Serializable]
public class kameraAanimasyon : MonoBehaviour {

	
	public GameObject Alev;

	public void  Start ()
	{
		
	}
	
	public void  OnCollisionEnter ( Collision collision   )
	{
		if (collision.collider.tag != "zemin")
		if (collision.transform != transform)
		if (collision.contacts.Length != 0)
		{
			for (int c = 0; c < collision.contacts.Length; c++)
			Instantiate (Alev, collision.contacts[c].point, Quaternion.identity);
		}
	  }

}
