/*
 * Declares managed interfaces for the interstitial ad's nested Java builder and config types. Each
 * Register attribute ties an interface to its Java type name and to the Invoker class that wraps
 * Java objects with no managed peer. The builders narrow their base interfaces: the load builder
 * produces IInterstitialLoadAdConfig and the show builder produces IInterstitialShowAdConfig, the
 * types that InterstitialAd's LoadAd and Show overloads take.
 */
using Android.Runtime;

namespace Com.Facebook.Ads
{
	public partial class InterstitialAd
	{
		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder", "", "Com.Facebook.Ads.InterstitialAd/IInterstitialAdLoadConfigBuilderInvoker")]
		public partial interface IInterstitialAdLoadConfigBuilder : global::Com.Facebook.Ads.IAdLoadConfigBuilder
		{
			/// <summary>
			/// new hides IAdLoadConfigBuilder.Build behind a narrower result type. The Register
			/// attribute names the Java build method, its signature, and the connector method
			/// GetBuildHandler on the Invoker type, through which Java calls reach a managed
			/// implementation.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/facebook/ads/InterstitialAd$InterstitialLoadAdConfig;", "GetBuildHandler:Com.Facebook.Ads.InterstitialAd/IInterstitialAdLoadConfigBuilderInvoker, AN")]
			new global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig Build ();

			[global::Android.Runtime.Register ("withAdListener", "(Lcom/facebook/ads/InterstitialAdListener;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;", "GetWithAdListener_Lcom_facebook_ads_InterstitialAdListener_Handler:Com.Facebook.Ads.InterstitialAd/IInterstitialAdLoadConfigBuilderInvoker, AN")]
			global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithAdListener (global::Com.Facebook.Ads.IInterstitialAdListener p0);

			/// <summary>
			/// Hides the base WithBid so that chained calls keep the interstitial builder type
			/// instead of falling back to IAdLoadConfigBuilder.
			/// </summary>
			[global::Android.Runtime.Register ("withBid", "(Ljava/lang/String;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;", "GetWithBid_Ljava_lang_String_Handler:Com.Facebook.Ads.InterstitialAd/IInterstitialAdLoadConfigBuilderInvoker, AN")]
			new global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithBid (string p0);

			[global::Android.Runtime.Register ("withCacheFlags", "(Ljava/util/EnumSet;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;", "GetWithCacheFlags_Ljava_util_EnumSet_Handler:Com.Facebook.Ads.InterstitialAd/IInterstitialAdLoadConfigBuilderInvoker, AN")]
			global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithCacheFlags (global::Java.Util.EnumSet p0);

			[global::Android.Runtime.Register ("withRewardData", "(Lcom/facebook/ads/RewardData;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;", "GetWithRewardData_Lcom_facebook_ads_RewardData_Handler:Com.Facebook.Ads.InterstitialAd/IInterstitialAdLoadConfigBuilderInvoker, AN")]
			global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithRewardData (global::Com.Facebook.Ads.RewardData p0);

			/// <summary>
			/// Like WithAdListener but for the rewarded listener type; every With method returns
			/// the builder type, so options can be set in a single chain.
			/// </summary>
			[global::Android.Runtime.Register ("withRewardedAdListener", "(Lcom/facebook/ads/RewardedAdListener;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;", "GetWithRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_Handler:Com.Facebook.Ads.InterstitialAd/IInterstitialAdLoadConfigBuilderInvoker, AN")]
			global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithRewardedAdListener (global::Com.Facebook.Ads.IRewardedAdListener p0);
		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialAdShowConfigBuilder", "", "Com.Facebook.Ads.InterstitialAd/IInterstitialAdShowConfigBuilderInvoker")]
		public partial interface IInterstitialAdShowConfigBuilder : global::Com.Facebook.Ads.IFullScreenAdShowConfigBuilder
		{
			/// <summary>
			/// Narrows the show builder's Build result to IInterstitialShowAdConfig, the type that
			/// InterstitialAd.Show accepts.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lcom/facebook/ads/InterstitialAd$InterstitialShowAdConfig;", "GetBuildHandler:Com.Facebook.Ads.InterstitialAd/IInterstitialAdShowConfigBuilderInvoker, AN")]
			new global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig Build ();
		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialLoadAdConfig", "", "Com.Facebook.Ads.InterstitialAd/IInterstitialLoadAdConfigInvoker")]
		public partial interface IInterstitialLoadAdConfig : global::Com.Facebook.Ads.IAdLoadAdConfig
		{
		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialShowAdConfig", "", "Com.Facebook.Ads.InterstitialAd/IInterstitialShowAdConfigInvoker")]
		public partial interface IInterstitialShowAdConfig : global::Com.Facebook.Ads.IFullScreenAdShowAdConfig
		{
		}
	}
}
