/*
 * Start removes the banner, waits 1.5 seconds, then loads the scene that callers stored in the
 * static sahneIsmi.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class loading : MonoBehaviour {

	[System.NonSerialized]
	public static string sahneIsmi;

	// Use this for initialization
	public IEnumerator Start ()
	{
		AdMob.destroyBanner();
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel(sahneIsmi); 
		
	}
}
