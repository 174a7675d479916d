/*
 * Slides the object left along x at 8 units per second once animasyonOynat sets hareket to 1, then
 * right for 0.25 seconds, then snaps x back to the value captured in Start. hareket is 0 when
 * idle, 1 going out and 2 coming back.
 */
using UnityEngine;

public class animasyon : MonoBehaviour 
{
	public int hareket = 0;
	public float saniye = 1;
	public float ilkPoz = 1;
	
	#region Methods
	
	public virtual void Start () 
	{
		ilkPoz = transform.position.x;
	}
	
    public virtual void animasyonOynat()
    {
		hareket = 1;
	}
		
	public virtual void Update ()
    {
        Vector3 pos;

        if (hareket == 1)
        {
            pos = transform.position;
            pos.x = transform.position.x - Time.deltaTime * 8;
            transform.position = pos;
            saniye -= Time.deltaTime;

            if (saniye <= 0)
            {
                hareket = 2;
                // Only the first run uses saniye's starting value of 1 and moves 8 units out;
                // later runs start from this 0.25 and move 2.
                saniye = 0.25f;
            }
        }

        if (hareket == 2)
        {
            pos = transform.position;
            pos.x = transform.position.x + Time.deltaTime * 8;
            transform.position = pos;
            saniye -= Time.deltaTime;

            if (saniye <= 0)
            {
                hareket = 0;
                saniye = 0.25f;
                pos = transform.position;
                pos.x = ilkPoz;
                transform.position = pos;
            }
        }
    }

	#endregion
}
