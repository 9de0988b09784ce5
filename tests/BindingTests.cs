using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Facebook.Ads;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A C# listener that the Java side reaches through the binding's invokers.</summary>
    class Listener : Java.Lang.Object, IInterstitialAdListener, IRewardedAdListener
    {
        public readonly List<string> Heard = new List<string> ();
        public IAd LoadedAd;
        public int ErrorCode;
        public void OnAdClicked (IAd p0) => Heard.Add ("clicked");
        public void OnAdLoaded (IAd p0) { LoadedAd = p0; Heard.Add ("loaded"); }
        public void OnError (IAd p0, AdError p1) { ErrorCode = p1.ErrorCode; Heard.Add ("error"); }
        public void OnLoggingImpression (IAd p0) => Heard.Add ("impression");
        public void OnInterstitialDismissed (IAd p0) => Heard.Add ("dismissed");
        public void OnInterstitialDisplayed (IAd p0) => Heard.Add ("displayed");
        public void OnRewardedAdCompleted () => Heard.Add ("completed");
        public void OnRewardedAdServerFailed () => Heard.Add ("server failed");
        public void OnRewardedAdServerSucceeded () => Heard.Add ("server succeeded");
    }

    public class BindingTests
    {
        readonly Context context = new Context ();
        readonly Listener listener = new Listener ();

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts from a reset device with a
        /// fresh context and listener.
        /// </summary>
        public BindingTests () => Device.Reset ();

        /// <summary>
        /// The first RunQueue puts the shown ad on screen. Back is then pressed on the topmost
        /// activity, and the second RunQueue delivers the dismissal callbacks.
        /// </summary>
        static void CloseAd ()
        {
            Device.RunQueue ();
            Device.Stack.Last ().OnBackPressed ();
            Device.RunQueue ();
        }

        [Fact]
        public void InterstitialLoadsShowsAndIsDestroyed ()
        {
            var ad = new InterstitialAd (context, "placement-1");
            Assert.Equal ("placement-1", ad.PlacementId);
            ad.LoadAd (ad.BuildLoadAdConfig ().WithAdListener (listener).Build ());
            // Callbacks only arrive once the queue runs, so LoadedAd is checked after this. It is
            // the same object as ad because the VM hands back the peer registered for that handle.
            Device.RunQueue ();
            Assert.Same (ad, listener.LoadedAd);
            Assert.True (ad.IsAdLoaded);
            Assert.True (ad.Show ());
            Device.RunQueue ();
            CloseAd ();
            Assert.Equal (new [] { "loaded", "displayed", "dismissed" }, listener.Heard);
            // A reload with no config still reaches the listener given earlier, so "loaded" is
            // appended once more.
            ad.LoadAd ();
            Device.RunQueue ();
            Assert.Equal ("loaded", listener.Heard.Last ());
            ad.Destroy ();
            Assert.True (ad.IsAdInvalidated);
        }

        [Fact]
        public void FailedLoadReachesOnErrorAndShowBeforeLoadFails ()
        {
            var ad = new InterstitialAd (context, "placement-2");
            Assert.False (ad.Show ());
            // This makes the next load fail with code 1001. The code reaches OnError through
            // AdError.ErrorCode, and no "loaded" is heard.
            JavaSide.Facebook.AudienceNetwork.FailNextLoad (1001);
            ad.LoadAd (ad.BuildLoadAdConfig ().WithAdListener (listener).Build ());
            Device.RunQueue ();
            Assert.Equal (new [] { "error" }, listener.Heard);
            Assert.Equal (1001, listener.ErrorCode);
            Assert.False (ad.IsAdLoaded);
        }

        [Fact]
        public void ShowConfigShowsALoadedAd ()
        {
            var ad = new InterstitialAd (context, "placement-3");
            ad.LoadAd (ad.BuildLoadAdConfig ().WithBid ("bid").Build ());
            Device.RunQueue ();
            Assert.True (ad.Show (ad.BuildShowAdConfig ().Build ()));
            Device.RunQueue ();
            Assert.Equal ("Audience Network interstitial placement-3", Device.Stack.Last ().ToString ());
        }

        [Fact]
        public void RewardDataReadsBackAndRewardedListenerHearsTheVerdict ()
        {
            var plain = new RewardData ("user", "coins");
            var counted = new RewardData ("user2", "gems", 5);
            // The two-argument constructor leaves Quantity at 0.
            Assert.Equal (("user", "coins", 0), (plain.UserID, plain.Currency, plain.Quantity));
            Assert.Equal (("user2", "gems", 5), (counted.UserID, counted.Currency, counted.Quantity));

            // With reward data the server verdict is success; with null data it is failure. Only
            // the rewarded listener is set, so "loaded", "displayed" and "dismissed" are not
            // heard: just "completed", then the verdict.
            foreach (var (data, verdict) in new [] { (counted, "server succeeded"), (null, "server failed") }) {
                var heard = new Listener ();
                var ad = new InterstitialAd (context, "rewarded");
                ad.LoadAd (ad.BuildLoadAdConfig ().WithRewardData (data).WithRewardedAdListener (heard).Build ());
                Device.RunQueue ();
                ad.Show ();
                CloseAd ();
                Assert.Equal (new [] { "completed", verdict }, heard.Heard);
            }
        }

        [Fact]
        public void BannerAndInitializeReachTheJavaSide ()
        {
            AudienceNetworkAds.Initialize (context);
            Assert.True (JavaSide.Facebook.AudienceNetworkAds.Initialized);
            var banner = new AdView (context, "banner-1", AdSize.BannerHeight50);
            var java = (JavaSide.Facebook.AdView) JavaVM.Deref (banner.Handle);
            Assert.Equal ("created", java.State);
            banner.LoadAd ();
            Device.RunQueue ();
            Assert.Equal ("loaded", java.State);
            banner.Destroy ();
            Assert.Equal ("destroyed", java.State);
        }

        [Fact]
        public void InvokerRejectsAJavaObjectOfAnotherType ()
        {
            var data = new RewardData ("user", "coins");
            var error = Assert.Throws<InvalidCastException> (() =>
                Java.Lang.Object.GetObject<InterstitialAd.IInterstitialAdLoadConfigBuilder> (data.Handle, JniHandleOwnership.DoNotTransfer));
            Assert.Contains ("com.facebook.ads.RewardData", error.Message);
        }
    }
}
