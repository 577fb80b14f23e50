// Stand-in for the advertisement service: no ads are served here, so each call prints what was asked.
using UnityEngine;

public static class AdvertisementHandler
{
    public static void ShowAds() { Engine.Event("ads: show"); }
    public static void HideAds() { Engine.Event("ads: hide"); }
    public static void DisableAds() { Engine.Event("ads: disable"); }
}
