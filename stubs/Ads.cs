// Stand-ins for the ad SDKs the scripts call (HeyZap's HZInterstitialAd, Chartboost's CBBinding,
// AdMob) and for LeadBolt, which AdNetworkID_Android hands on to. They show nothing: each call
// logs one line.
using UnityEngine;

public static class HZInterstitialAd
{
    public static void show(string tag) { Debug.Log("[ad] HZInterstitialAd.show"); }
}

namespace Chartboost
{
    public static class CBBinding
    {
        public static void showInterstitial(string location) { Debug.Log("[ad] Chartboost.showInterstitial"); }
    }
}

public static class AdMob
{
    public static void showAdMob() { Debug.Log("[ad] AdMob.showAdMob"); }
    public static void stopAdMob() { Debug.Log("[ad] AdMob.stopAdMob"); }
}

public static class LeadBolt
{
    public static void start() { Debug.Log("[ad] LeadBolt.start"); }
    public static void showInterstitial() { Debug.Log("[ad] LeadBolt.showInterstitial"); }
    public static void showAlert() { Debug.Log("[ad] LeadBolt.showAlert"); }
}
