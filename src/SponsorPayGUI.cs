/*
 * Wires an offer SDK component into the game. Start adds it and clears the flags, and the first
 * OnGUI call starts it, shows its notification and schedules runRequestNewCoins every 10 seconds
 * after 1 second. Later calls open the offer wall on request and credit positive points to
 * achievements.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SponsorPayGUI : MonoBehaviour
{
    public SponsorPaySDK spSDK;
    public Achievements ach;
    public bool notificationEnabled;
    public bool startEnabled;
    public bool runRequestNewCoinsEnabled;
    [NonSerialized]
    public static bool launchOfferWallEnabled;

    public virtual void Start()
    {
        SponsorPaySDK.userId = SystemInfo.deviceUniqueIdentifier;
        spSDK = (SponsorPaySDK) this.gameObject.AddComponent(typeof(SponsorPaySDK));
        ach = new Achievements();
        notificationEnabled = false;
        startEnabled = false;
        runRequestNewCoinsEnabled = false;
        launchOfferWallEnabled = false;
    }

    public virtual void OnGUI()
    {
        if (!startEnabled)
        {
            spSDK.start();
            startEnabled = true;
        }
        if (!notificationEnabled)
        {
            notificationEnabled = true;
            spSDK.showVCSNotification(notificationEnabled);
        }
        if (!runRequestNewCoinsEnabled)
        {
            InvokeRepeating("runRequestNewCoins", 1f, 10f);
            runRequestNewCoinsEnabled = true;
        }
        if (launchOfferWallEnabled)
        {
            launchOfferWallEnabled = false;
            spSDK.launchOfferWall();
        }
        if ((SponsorPaySDK.points > 0) && (!RuntimeServices.EqualityOperator(SponsorPaySDK.points, null)))
        {
            // Points are zeroed after crediting so the same balance isn't added again on the next
            // GUI event.
            ach.setAddAchPoints((float) SponsorPaySDK.points);
            spSDK.requestNewCoins();
            SponsorPaySDK.points = 0;
        }
    }

    public virtual void runRequestNewCoins()
    {
        spSDK.requestNewCoins();
    }
}
