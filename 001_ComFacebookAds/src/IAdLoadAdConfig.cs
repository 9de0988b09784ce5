using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	/// <summary>
	/// Maps the nested Java type Ad$LoadAdConfig, the finished load configuration passed to loadAd.
	/// </summary>
	[Register ("com/facebook/ads/Ad$LoadAdConfig", "", "Com.Facebook.Ads.IAdLoadAdConfigInvoker")]
	public interface IAdLoadAdConfig : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
