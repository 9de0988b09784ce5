/*
 * Extends IAdListener for com/facebook/ads/InterstitialAdListener. An implementer therefore
 * receives the four base callbacks plus the displayed and dismissed callbacks, each given the Ad
 * involved.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[Register ("com/facebook/ads/InterstitialAdListener", "", "Com.Facebook.Ads.IInterstitialAdListenerInvoker")]
	public interface IInterstitialAdListener : IAdListener, IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onInterstitialDismissed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDismissed_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInterstitialAdListenerInvoker, AN")]
		void OnInterstitialDismissed (global::Com.Facebook.Ads.IAd p0);

		[global::Android.Runtime.Register ("onInterstitialDisplayed", "(Lcom/facebook/ads/Ad;)V", "GetOnInterstitialDisplayed_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IInterstitialAdListenerInvoker, AN")]
		void OnInterstitialDisplayed (global::Com.Facebook.Ads.IAd p0);

	}
}
