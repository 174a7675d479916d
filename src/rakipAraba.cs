using UnityEngine;

/// <summary>
/// The rival's driver: drives forward at hiz, set in the scene, from the start of the race until
/// it ends.
/// </summary>
public class rakipAraba : MonoBehaviour
{
	public float hiz = 9;

	public virtual void FixedUpdate()
	{
		if (timer.race == true && timer.finish == false)
			rigidbody.velocity = transform.forward * hiz;
		else
			rigidbody.velocity = Vector3.zero;
	}
}
