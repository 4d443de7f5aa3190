// Stand-in for the ad service: it shows no ad, and only logs that an interstitial was asked for.
using UnityEngine;

public class AdsManager {

	public static void ShowAdmobInterstitial() {
		Debug.Log("AdsManager: an interstitial was asked for; no ad is shown");
	}
}
