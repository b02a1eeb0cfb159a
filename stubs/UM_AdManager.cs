// Stand-in for the ad service (not rebuilt): an interstitial shows nothing, writes a line and is
// counted.
using UnityEngine;

public static class UM_AdManager
{
    public static int interstitialsShown;

    public static void ShowInterstitialAd()
    {
        interstitialsShown++;
        Debug.Log("interstitial ad");
    }
}
