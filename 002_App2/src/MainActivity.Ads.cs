using Android.Widget;
using Com.Facebook.Ads;

namespace App2
{
    /// <summary>
    /// The Audience Network side of MainActivity: it hears its interstitial's callbacks, and once
    /// the interstitial is closed it shows a banner under the image.
    /// </summary>
    public partial class MainActivity : IInterstitialAdListener
    {
        void ShowBanner()
        {
            adView = new AdView(this, "YOUR_BANNER_PLACEMENT_ID", AdSize.BannerHeight50);
            LinearLayout adContainer = FindViewById<LinearLayout>(Resource.Id.banner_container);
            adContainer.AddView(adView);
            adView.LoadAd();
        }
    }
}
