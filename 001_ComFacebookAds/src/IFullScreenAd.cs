/*
 * Extends IAd with the members of com/facebook/ads/FullScreenAd. It hands out a builder for load
 * settings and a builder for show settings, and Show returns the boolean that the Java method
 * gives back.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {

	[global::Android.Runtime.Register ("com/facebook/ads/FullScreenAd","", "Com.Facebook.Ads.IFullScreenAdInvoker")]
	public interface IFullScreenAd : global::Com.Facebook.Ads.IAd, IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("buildLoadAdConfig", "()Lcom/facebook/ads/Ad$LoadConfigBuilder;", "GetBuildLoadAdConfigHandler:Com.Facebook.Ads.IFullScreenAdInvoker, AN")]
		global::Com.Facebook.Ads.IAdLoadConfigBuilder BuildLoadAdConfig ();

		[global::Android.Runtime.Register ("buildShowAdConfig", "()Lcom/facebook/ads/FullScreenAd$ShowConfigBuilder;", "GetBuildShowAdConfigHandler:Com.Facebook.Ads.IFullScreenAdInvoker, AN")]
		global::Com.Facebook.Ads.IFullScreenAdShowConfigBuilder BuildShowAdConfig ();

		/// <summary>
		/// The signature ()Z means the Java method's boolean result passes straight back to the
		/// caller.
		/// </summary>
		[global::Android.Runtime.Register ("show", "()Z", "GetShowHandler:Com.Facebook.Ads.IFullScreenAdInvoker, AN")]
		bool Show ();

	}
}
