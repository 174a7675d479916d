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
			yol = yol + Vector3.Distance(transform.position, sonPoz);
			yarisPara = (int) yol;
		}
		sonPoz = transform.position;
	}
}
