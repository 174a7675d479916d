using UnityEngine;

/// <summary>
/// The Facebook buttons. baglanti is set once the player taps the Facebook login; signing in to
/// Facebook itself is the service's.
/// </summary>
public class facebookButton2 : MonoBehaviour
{
	static public bool baglanti = false;
	public string sayfa = "https://www.facebook.com/ExampleGameStudio";

	public virtual void OpenFacebookPage()
	{
		Application.OpenURL(sayfa);
	}

	public virtual void SharePhoto()
	{
		Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=" + sayfa);
	}
}
