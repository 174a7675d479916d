using UnityEngine;

/// <summary>
/// On the player car: yarisPara is the whole units the car has covered from Go to the finish, the
/// base of the race's prize.
/// </summary>
public class alinanYol : MonoBehaviour
{
	static public int yarisPara;
	private float yol = 0;
	private Vector3 sonPoz;

	public virtual void Start()
	{
		yarisPara = 0;
		sonPoz = transform.position;
	}

	public virtual void Update()
	{
		if (timer.race == true && timer.finish == false)
		{
			// Only the way made along the car's forward counts, not a jump back onto the lane.
			yol = yol + Mathf.Abs(Vector3.Dot(transform.position - sonPoz, transform.forward));
			yarisPara = (int) yol;
		}
		sonPoz = transform.position;
	}
}
