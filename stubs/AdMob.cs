// Stand-in for the AdMob plug-in (not the real SDK): prints each call and shows no ad.
using UnityEngine;

public static class AdMob
{
	public static void requestInterstital(string adUnitId, string testDeviceId) { Engine.said.Add("AdMob.requestInterstital"); }

	/// <summary>No ad is ever loaded here.</summary>
	public static bool isInterstitalReady() { Engine.said.Add("AdMob.isInterstitalReady: false"); return false; }

	public static void destroyBanner() { Engine.said.Add("AdMob.destroyBanner"); }
}
