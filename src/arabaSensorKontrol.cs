/*
 * Smooths the accelerometer reading into curAc each frame, tilts the camera from it, and shifts
 * this object sideways by the raw tilt.
 */
using UnityEngine;

public class arabaSensorKontrol : MonoBehaviour
{
	public Vector3 curAc;
	public float smooth;
	public Camera kamera;
	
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
        // With smooth 5 at 60 fps, each frame moves curAc 1/300 of the way toward the reading.
        curAc = Vector3.Lerp(curAc, Input.acceleration, Time.deltaTime / smooth);
        var kameraDonus = kamera.transform.localRotation;
        kameraDonus.z = -curAc.x / 5;
        kamera.transform.localRotation = kameraDonus;
        var pos = transform.localPosition;
        pos.x = transform.localPosition.x + Time.deltaTime * 10 * Input.acceleration.x;
        transform.localPosition = pos;
    }
}
