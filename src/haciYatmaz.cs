using UnityEngine;

[System.Serializable]
public class haciYatmaz : MonoBehaviour {

	public float saniye = 3;

	// FixedUpdate is called once per physics step
	public void  FixedUpdate ()
	{		
		// Pushes down with a force equal to the speed, for example 20 units of force at 20 m/s, so
		// grip grows with speed.
		rigidbody.AddForce(-Vector3.up * GetComponent<Rigidbody>().velocity.magnitude);
	}
}
