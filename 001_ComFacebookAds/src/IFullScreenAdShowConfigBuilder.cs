/*
 * Binds the nested Java builder FullScreenAd$ShowConfigBuilder, which
 * IFullScreenAd.BuildShowAdConfig returns; its Build yields an IFullScreenAdShowAdConfig.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[Register ("com/facebook/ads/FullScreenAd$ShowConfigBuilder", "", "Com.Facebook.Ads.IFullScreenAdShowConfigBuilderInvoker")]
	public interface IFullScreenAdShowConfigBuilder : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("build", "()Lcom/facebook/ads/FullScreenAd$ShowAdConfig;", "GetBuildHandler:Com.Facebook.Ads.IFullScreenAdShowConfigBuilderInvoker, AN")]
		global::Com.Facebook.Ads.IFullScreenAdShowAdConfig Build ();

	}
}
