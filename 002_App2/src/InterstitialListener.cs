/*
 * Receives AppLovin MAX interstitial callbacks and shows the held ad as soon as it finishes
 * loading. Every other event is ignored, including load and display failures, so a failed load is
 * never retried from here.
 */
using Android.Runtime;
using Com.Applovin.Mediation;
using Com.Applovin.Mediation.Ads;
using System;

namespace App2
{
    class InterstitialListener : Java.Lang.Object, IMaxAdListener
    {
        MaxInterstitialAd iAd;
        public InterstitialListener(MaxInterstitialAd iAd)
        {
            this.iAd = iAd;
        }
        public void OnAdClicked(IMaxAd p0)
        {
        }

        public void OnAdDisplayed(IMaxAd p0)
        {
        }

        public void OnAdDisplayFailed(IMaxAd p0, IMaxError p1)
        {
        }

        public void OnAdHidden(IMaxAd p0)
        {
        }

        public void OnAdLoaded(IMaxAd p0)
        {
            // This runs once the LoadAd call made in MaxInitListener completes, so the ad appears
            // without any user action.
            iAd.ShowAd();
        }

        public void OnAdLoadFailed(string p0, IMaxError p1)
        {
        }

        public void OnAdRevenuePaid(IMaxAd p0)
        {
        }
    }
}
