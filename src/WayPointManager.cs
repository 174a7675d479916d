/*
 * Draws editor gizmos for each child transform: a green sphere of radius 0.5 and a red line back
 * to the previously drawn point.
 */
using System;
using UnityEngine;

[Serializable]
public class WayPointManager : MonoBehaviour
{
	public Transform WayPoints;

	public Vector3 lastPos = Vector3.zero;

    public virtual void OnDrawGizmos()
    {
        WayPoints = (Transform) gameObject.GetComponentInChildren(typeof(Transform));
        foreach (Transform pos in WayPoints)
			{
				Gizmos.color = Color.green;
				Gizmos.DrawSphere(pos.position, 0.5f);
				Gizmos.color = Color.red;
				// Zero marks no previous point.
				if (lastPos != Vector3.zero)
				{
					Gizmos.DrawLine(pos.position, lastPos);
				}

				lastPos = pos.position;
			}
    }
}
