// Stand-in for the AdMob plug-in: an interstitial in memory, no network.
using System;

namespace Prime31;

public static class AdMob
{
    static bool loaded;

    public static void requestInterstitial(string androidUnitId, string iosUnitId)
    {
        Console.WriteLine("interstitial requested");
        loaded = true;
    }

    public static bool isInterstitialReady()
    {
        return loaded;
    }

    public static void displayInterstitial()
    {
        Console.WriteLine("interstitial shown");
        loaded = false;
    }
}
