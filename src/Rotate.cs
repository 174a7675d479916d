using System;
using UnityEngine;


[Serializable]
public class Rotate : MonoBehaviour
{
	public Vector3 speed;

	//Start is called before the first frame update
	public virtual void Start()
	{
        // A random initial phase so objects with equal speed do not rotate in step.
        transform.Rotate(speed*(UnityEngine.Random.Range(0f, 1)));
    }

public virtual void Update () {
	transform.Rotate(speed *( Time.deltaTime));
	}
}
