/*
 * Destroys its game object five seconds after Start runs.
 */
using System;
using UnityEngine;

[Serializable]
public class skidMarkDelete : MonoBehaviour
{
public virtual void Start () {
	
	 Destroy(gameObject, 5);

}
	 
	 }
