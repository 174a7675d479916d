/*
 * Exposes four scene object slots set in the editor; Start draws a random integer from 1 to 6.
 */
using System;
using UnityEngine;

[Serializable]
public class VirajManager : MonoBehaviour
{
	public GameObject engel1;
	public GameObject engel2;
	public GameObject engel3;
	public GameObject engel4;

	public virtual void Start()
	{
		UnityEngine.Random.Range(1, 7);
	}

	public virtual void Main()
	{
	}
}
