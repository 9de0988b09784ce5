using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	/// <summary>
	/// Maps the nested Java type FullScreenAd$ShowAdConfig, the finished show configuration passed to show.
	/// </summary>
	[Register ("com/facebook/ads/FullScreenAd$ShowAdConfig", "", "Com.Facebook.Ads.IFullScreenAdShowAdConfigInvoker")]
	public interface IFullScreenAdShowAdConfig : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
