// Stand-ins for the ad services: each logs which ad would show.
using UnityEngine;

public static class AdMediator
{
	public static void showInterstitial() { Debug.Log("Interstitial ad"); }
}

public static class AddsCalling
{
	public static void SplasAds() { Debug.Log("Splash ad"); }
}
