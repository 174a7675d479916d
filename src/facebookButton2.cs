using UnityEngine;

/// <summary>
/// The Facebook buttons. baglanti is set once the player taps the Facebook login.
/// </summary>
public class facebookButton2 : MonoBehaviour
{
	static public bool baglanti = false;
}
