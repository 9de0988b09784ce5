/*
 * Binds com/facebook/ads/RewardedAdListener, which has three parameterless callbacks. Unlike
 * IInterstitialAdListener, it does not extend IAdListener, so load and error events need
 * IAdListener implemented as well.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[Register ("com/facebook/ads/RewardedAdListener", "", "Com.Facebook.Ads.IRewardedAdListenerInvoker")]
	public interface IRewardedAdListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("onRewardedAdCompleted", "()V", "GetOnRewardedAdCompletedHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, AN")]
		void OnRewardedAdCompleted ();

		[global::Android.Runtime.Register ("onRewardedAdServerFailed", "()V", "GetOnRewardedAdServerFailedHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, AN")]
		void OnRewardedAdServerFailed ();

		[global::Android.Runtime.Register ("onRewardedAdServerSucceeded", "()V", "GetOnRewardedAdServerSucceededHandler:Com.Facebook.Ads.IRewardedAdListenerInvoker, AN")]
		void OnRewardedAdServerSucceeded ();

	}
}
