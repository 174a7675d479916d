/*
 * Activates the viraj object on start; Update does nothing.
 */
using UnityEngine;

public class roleMacine : MonoBehaviour 
{
	public Transform[] waypoints;
	public GameObject viraj;
	
	public virtual void Start () 
	{
		viraj.SetActive(true);
	}
	
	public virtual void Update () 
	{
	}
}
