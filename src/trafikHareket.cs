/*
 * Component with empty Start and Update; it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class trafikHareket : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
}
