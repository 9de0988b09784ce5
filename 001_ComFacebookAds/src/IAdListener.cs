/*
 * Callback interface bound to com/facebook/ads/AdListener. Java code uses it to report clicks,
 * successful loads, errors and impression logging, and each call passes the Ad it concerns as an
 * IAd.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[Register ("com/facebook/ads/AdListener", "", "Com.Facebook.Ads.IAdListenerInvoker")]
	public interface IAdListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/facebook/ads/Ad;)V", "GetOnAdClicked_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, AN")]
		void OnAdClicked (global::Com.Facebook.Ads.IAd p0);

		[global::Android.Runtime.Register ("onAdLoaded", "(Lcom/facebook/ads/Ad;)V", "GetOnAdLoaded_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, AN")]
		void OnAdLoaded (global::Com.Facebook.Ads.IAd p0);

		/// <summary>
		/// This is the only callback here with two arguments: the Ad and an AdError, matching the
		/// JNI signature (Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V", "GetOnError_Lcom_facebook_ads_Ad_Lcom_facebook_ads_AdError_Handler:Com.Facebook.Ads.IAdListenerInvoker, AN")]
		void OnError (global::Com.Facebook.Ads.IAd p0, global::Com.Facebook.Ads.AdError p1);

		[global::Android.Runtime.Register ("onLoggingImpression", "(Lcom/facebook/ads/Ad;)V", "GetOnLoggingImpression_Lcom_facebook_ads_Ad_Handler:Com.Facebook.Ads.IAdListenerInvoker, AN")]
		void OnLoggingImpression (global::Com.Facebook.Ads.IAd p0);

	}
}
