// Stand-in for the AdMob Android plug-in (not the real SDK): prints each call and shows no ad.
using UnityEngine;

public static class AdMobAndroid
{
	public static void init(string publisherId) { Engine.said.Add("AdMobAndroid.init"); }
	public static void displayInterstital() { Engine.said.Add("AdMobAndroid.displayInterstital: no ad shown"); }
	public static void hideBanner(bool shouldHide) { Engine.said.Add("AdMobAndroid.hideBanner"); }
}
