/*
 * Waits for AppLovin SDK initialization, then attaches an InterstitialListener to the held
 * interstitial and starts loading it. The listener is set before LoadAd so it receives the load
 * callback.
 */
using Com.Applovin.Mediation;
using Com.Applovin.Mediation.Ads;
using Com.Applovin.Sdk;
using System;

namespace App2
{
    class MaxInitListener : Java.Lang.Object, AppLovinSdk.ISdkInitializationListener
    {
        MaxInterstitialAd iAd;
        public MaxInitListener(MaxInterstitialAd iAd)
        {
            this.iAd = iAd;
        }
        public void OnSdkInitialized(IAppLovinSdkConfiguration p0)
        {
            iAd.SetListener(new InterstitialListener(iAd));
            iAd.LoadAd();
        }
    }
}
