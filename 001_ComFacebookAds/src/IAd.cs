/*
 * Describes the Java interface com/facebook/ads/Ad to managed code. The Register attribute on each
 * member pairs it with a Java method name and a JNI signature, and names a handler on IAdInvoker
 * for calls that come from Java.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[Register ("com/facebook/ads/Ad", "", "Com.Facebook.Ads.IAdInvoker")]
	public interface IAd : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Read through the Java getter isAdInvalidated, whose signature ()Z returns a JNI boolean.
		/// </summary>
		bool IsAdInvalidated {
			[global::Android.Runtime.Register ("isAdInvalidated", "()Z", "GetIsAdInvalidatedHandler:Com.Facebook.Ads.IAdInvoker, AN")]
			get;
		}

		string PlacementId {
			[global::Android.Runtime.Register ("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler:Com.Facebook.Ads.IAdInvoker, AN")]
			get;
		}

		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler:Com.Facebook.Ads.IAdInvoker, AN")]
		void Destroy ();

		[global::Android.Runtime.Register ("loadAd", "()V", "GetLoadAdHandler:Com.Facebook.Ads.IAdInvoker, AN")]
		void LoadAd ();

		/// <summary>
		/// p0 crosses to Java as a com/facebook/ads/ExtraHints reference, and the call returns void
		/// (V).
		/// </summary>
		[global::Android.Runtime.Register ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler:Com.Facebook.Ads.IAdInvoker, AN")]
		void SetExtraHints (global::Com.Facebook.Ads.ExtraHints p0);

	}
}
