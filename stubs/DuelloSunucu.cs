// Stand-in for the duel server (not a real server): on the "geriSayimC" text it writes "wait" for
// a second, then the seconds left to the start from 3.5, going on below zero. No remote rival
// ever finishes.
using UnityEngine;

public class DuelloSunucu : MonoBehaviour
{
	private float gecen = 0;

	public virtual void Update()
	{
		gecen = gecen + Time.deltaTime;
		TextMesh yazi = GetComponent<TextMesh>();
		if (gecen < 1)
			yazi.text = "wait";
		else
			yazi.text = (3.5f - (gecen - 1)).ToString("0.00");
	}
}
