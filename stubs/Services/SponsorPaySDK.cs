// Stand-in for the SponsorPay offer-wall SDK: the service is not here, so each call prints what was
// asked and no coins ever come from it. points stays 0 unless a test sets it itself.
using UnityEngine;

public class SponsorPaySDK : MonoBehaviour
{
    public static string userId;
    public static int points;

    public void start() { Engine.Event("SponsorPay: start for user " + userId); }
    public void showVCSNotification(bool show) { Engine.Event("SponsorPay: coin notification " + (show ? "on" : "off")); }
    public void launchOfferWall() { Engine.Event("SponsorPay: offer wall opened"); }
    public void requestNewCoins() { Engine.Event("SponsorPay: new coins asked, none given"); }
}
