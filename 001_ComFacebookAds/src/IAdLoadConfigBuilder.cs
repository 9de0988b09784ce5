/*
 * Builder bound to the nested Java type Ad$LoadConfigBuilder, whose Build yields an
 * IAdLoadAdConfig.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[Register ("com/facebook/ads/Ad$LoadConfigBuilder", "", "Com.Facebook.Ads.IAdLoadConfigBuilderInvoker")]
	public interface IAdLoadConfigBuilder : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("build", "()Lcom/facebook/ads/Ad$LoadAdConfig;", "GetBuildHandler:Com.Facebook.Ads.IAdLoadConfigBuilderInvoker, AN")]
		global::Com.Facebook.Ads.IAdLoadAdConfig Build ();

		/// <summary>
		/// Its JNI signature returns the builder type itself, so WithBid can be chained before
		/// Build.
		/// </summary>
		[global::Android.Runtime.Register ("withBid", "(Ljava/lang/String;)Lcom/facebook/ads/Ad$LoadConfigBuilder;", "GetWithBid_Ljava_lang_String_Handler:Com.Facebook.Ads.IAdLoadConfigBuilderInvoker, AN")]
		global::Com.Facebook.Ads.IAdLoadConfigBuilder WithBid (string p0);

	}
}
