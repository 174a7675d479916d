using UnityEngine;

[System.Serializable]
public class haciYatmaz : MonoBehaviour {

	public float saniye = 3;

	// Update is called once per frame
	public void  Update ()
	{		
		// Pushes down with a force equal to the speed, for example 20 units of force at 20 m/s, so
		// grip grows with speed.
		rigidbody.AddForce(-Vector3.up * GetComponent<Rigidbody>().velocity.magnitude);
	}
}
