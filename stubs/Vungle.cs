// Stand-in for the Vungle video ad plug-in (not the real SDK): prints each call and shows no ad.
using UnityEngine;

public static class Vungle
{
	public static void init(string androidAppId, string iosAppId) { Engine.said.Add("Vungle.init"); }
	public static void displayIncentivizedAdvert(bool showCloseButton, string user) { Engine.said.Add("Vungle.displayIncentivizedAdvert: no ad shown"); }
}
