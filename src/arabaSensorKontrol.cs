using UnityEngine;

public class arabaSensorKontrol : MonoBehaviour
{
	public Vector3 curAc;
	public float smooth;
	public Camera kamera;
	
	/// <summary>
	/// The constructor sets a default smooth of 5, and any value set in the inspector replaces it.
	/// It must stay above zero, because it is used as a divisor.
	/// </summary>
	public arabaSensorKontrol()
    {
        smooth = 5;
    }
	
	public virtual void Start()
    {
        curAc = Vector3.zero;
    }
	
	public virtual void Update()
    {
        // Low-pass filter: each frame moves curAc toward the device tilt by deltaTime/smooth.
        curAc = Vector3.Lerp(curAc, Input.acceleration, Time.deltaTime / smooth);
        var tempFloat = -curAc.x / 5;
        var tempQuat = kamera.transform.localRotation;
        // Writes the raw quaternion z without normalising it. This gives a small camera roll
        // against the filtered tilt, e.g. x = 0.5 gives z = -0.1.
        tempQuat.z = tempFloat;
        kamera.transform.localRotation = tempQuat;
        // Sideways slide uses the raw, unfiltered acceleration at 10 units per second per unit of
        // tilt, and the position has no clamp.
        var tempFloat2 = transform.localPosition.x + Time.deltaTime * 10 * Input.acceleration.x;
        var tempVect = transform.localPosition;
        tempVect.x = tempFloat2;
        transform.localPosition = tempVect;
    }
}
