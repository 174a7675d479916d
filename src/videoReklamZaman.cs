/*
 * Once kutuyaTiklandi is set, counts the static reklamZaman down from 150 seconds, stopping at or
 * below zero.
 */
using UnityEngine;

public class videoReklamZaman : MonoBehaviour 
{
	static public bool kutuyaTiklandi = false; 
	static public  float reklamZaman = 150;
	
	public virtual void Update () 
	{
		if (kutuyaTiklandi == true)
		{
			if (reklamZaman > 0)
			{
				reklamZaman = reklamZaman - Time.deltaTime;
			}
		}
	}
}
