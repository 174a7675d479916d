using System;
using UnityEngine;


[Serializable]
public class CarCamAround : MonoBehaviour
{
    // The transform the camera is supposed to follow
    public Transform target;


    // The distance in the x-z plane
    float distance=5.0f;
    // the height we want the camera to be above the target
    float heightDamping=2.0f;

    float rotationDamping=3.0f;


    // the last player  position (or cube, etc)
	Vector3 lastPos=Vector3.zero;
	Vector3 currentVelocity = Vector3.zero;
	float wantedRotationAngle;
    public float rot;

    [NonSerialized]
    static public bool izin;
    
    public virtual void LateUpdate()
    {
		// The camera stays still until some other code sets the shared static izin.
		if(izin){
        if (!target)
            return;

        // Calculate the current rotation angles

        Vector3 currentLookat = (target.position - lastPos)/Time.deltaTime;
        currentLookat.y=0;
        lastPos = target.position;
	// rot keeps growing, so the camera orbits at 20 degrees per second, starting at -45.
	rot += Time.deltaTime;
    wantedRotationAngle = -45-rot*20;
    
    	
    float wantedHeight = 1.5f;

        float currentRotationAngle = transform.eulerAngles.y;
        float currentHeight = transform.position.y;

        // Damping is skipped; the angle is taken straight from the orbit value.
        currentRotationAngle = wantedRotationAngle;

        // Damp the height
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

        // Convert the angle into a rotation
        Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

        // Set the position of the camera on the x-z plane to:
        // distance meters behind the target
       Vector3 position = target.position;
        // Places the camera 5 units from the target along the reversed orbit direction.
        position -= currentRotation*Vector3.forward * distance;

        // Set the height of the camera
        position.y = currentHeight;
     // Smooths toward the goal, a tenth of the gap per 0.01 s at typical frame times.
     transform.position = Vector3.Lerp(transform.position,position,Time.deltaTime*10);

        // Always look at the target
        Vector3 pos = target.position;
        // Looks at the target's ground point, tilting the view slightly down from height 1.5.
        pos.y = 0;
        transform.LookAt(pos);
		}
    }
}
