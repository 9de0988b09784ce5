// Stand-in for the Audience Network SDK's Java side (an ad service, outside code), registered in the runtime
// stand-in's Java VM by JNI name. Every load fills (no network) unless FailNextLoad made it fail; callbacks run on
// the device's main queue; a shown interstitial is a full-screen activity on the device that back closes.
using System;
using Android.App;
using Android.Runtime;

namespace JavaSide.Facebook {
	public static class AudienceNetwork {
		static int failNext;

		/// <summary>The next load fails with this error code (0: it fills).</summary>
		public static void FailNextLoad (int code) => failNext = code;

		internal static void Load (JavaObject ad, IntPtr listener, Action<int> done)
		{
			int code = failNext;
			failNext = 0;
			Device.Post (() => {
				done (code);
				if (listener == IntPtr.Zero)
					return;
				if (code == 0)
					JavaVM.Call (listener, "onAdLoaded", "(Lcom/facebook/ads/Ad;)V", ad.Handle);
				else
					JavaVM.Call (listener, "onError", "(Lcom/facebook/ads/Ad;Lcom/facebook/ads/AdError;)V", ad.Handle, new AdError (code).Handle);
			});
		}
	}

	[JavaClass ("com/facebook/ads/AudienceNetworkAds")]
	public class AudienceNetworkAds : JavaObject {
		public static bool Initialized { get; private set; }
		public static void initialize (IntPtr context) => Initialized = true;
	}

	[JavaClass ("com/facebook/ads/AdError")]
	public class AdError : JavaObject {
		readonly int code;
		public AdError (int code) { this.code = code; }
		public int getErrorCode () => code;
	}

	[JavaClass ("com/facebook/ads/RewardData", "java/io/Serializable")]
	public class RewardData : JavaObject {
		readonly string userID, currency;
		readonly int quantity;
		public RewardData (string userID, string currency) : this (userID, currency, 0) { }
		public RewardData (string userID, string currency, int quantity)
		{
			this.userID = userID;
			this.currency = currency;
			this.quantity = quantity;
		}
		public string getUserID () => userID;
		public string getCurrency () => currency;
		public int getQuantity () => quantity;
	}

	[JavaClass ("com/facebook/ads/InterstitialAd", "com/facebook/ads/FullScreenAd", "com/facebook/ads/Ad")]
	public class InterstitialAd : JavaObject {
		readonly string placementId;
		LoadConfig config = new LoadConfig ();
		bool loaded, invalidated;

		public InterstitialAd (IntPtr context, string placementId) { this.placementId = placementId; }

		public bool isAdLoaded () => loaded;
		public bool isAdInvalidated () => invalidated;
		public string getPlacementId () => placementId;
		public void setExtraHints (IntPtr extraHints) { }
		public LoadConfigBuilder buildLoadAdConfig () => new LoadConfigBuilder ();
		public ShowConfigBuilder buildShowAdConfig () => new ShowConfigBuilder ();

		/// <summary>A later plain load reports to the listener of the last load config.</summary>
		public void loadAd () => AudienceNetwork.Load (this, config.AdListener, code => loaded = code == 0);

		public void loadAd (IntPtr loadAdConfig)
		{
			config = (LoadConfig) JavaVM.Deref (loadAdConfig);
			loadAd ();
		}

		public bool show () => show (IntPtr.Zero);

		public bool show (IntPtr showAdConfig)
		{
			if (!loaded)
				return false;
			loaded = false;
			Device.ShowAd ("Audience Network interstitial " + placementId, Dismissed);
			Device.Post (() => Tell (config.AdListener, "onInterstitialDisplayed"));
			return true;
		}

		public void destroy ()
		{
			invalidated = true;
			loaded = false;
		}

		void Dismissed ()
		{
			Tell (config.AdListener, "onInterstitialDismissed");
			if (config.RewardedListener == IntPtr.Zero)
				return;
			JavaVM.Call (config.RewardedListener, "onRewardedAdCompleted", "()V");
			JavaVM.Call (config.RewardedListener, config.RewardData != IntPtr.Zero ? "onRewardedAdServerSucceeded" : "onRewardedAdServerFailed", "()V");
		}

		void Tell (IntPtr listener, string method)
		{
			if (listener != IntPtr.Zero)
				JavaVM.Call (listener, method, "(Lcom/facebook/ads/Ad;)V", Handle);
		}
	}

	[JavaClass ("com/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder", "com/facebook/ads/Ad$LoadConfigBuilder")]
	public class LoadConfigBuilder : JavaObject {
		readonly LoadConfig config = new LoadConfig ();
		public LoadConfigBuilder withAdListener (IntPtr listener) { config.AdListener = listener; return this; }
		public LoadConfigBuilder withBid (string bid) => this;
		public LoadConfigBuilder withCacheFlags (IntPtr flags) => this;
		public LoadConfigBuilder withRewardData (IntPtr rewardData) { config.RewardData = rewardData; return this; }
		public LoadConfigBuilder withRewardedAdListener (IntPtr listener) { config.RewardedListener = listener; return this; }
		public LoadConfig build () => config;
	}

	[JavaClass ("com/facebook/ads/InterstitialAd$InterstitialLoadAdConfig", "com/facebook/ads/Ad$LoadAdConfig")]
	public class LoadConfig : JavaObject {
		public IntPtr AdListener, RewardData, RewardedListener;
	}

	[JavaClass ("com/facebook/ads/InterstitialAd$InterstitialAdShowConfigBuilder", "com/facebook/ads/FullScreenAd$ShowConfigBuilder")]
	public class ShowConfigBuilder : JavaObject {
		public ShowConfig build () => new ShowConfig ();
	}

	[JavaClass ("com/facebook/ads/InterstitialAd$InterstitialShowAdConfig", "com/facebook/ads/FullScreenAd$ShowAdConfig")]
	public class ShowConfig : JavaObject { }

	[JavaClass ("com/facebook/ads/AdSize")]
	public class AdSize : JavaObject {
		public static readonly AdSize BANNER_HEIGHT_50 = new AdSize (50);
		AdSize (int height) { Height = height; }
		public int Height { get; }
	}

	[JavaClass ("com/facebook/ads/AdView", "com/facebook/ads/Ad")]
	public class AdView : JavaObject {
		readonly string placementId;
		readonly AdSize size;

		public AdView (IntPtr context, string placementId, IntPtr adSize)
		{
			this.placementId = placementId;
			size = (AdSize) JavaVM.Deref (adSize);
		}

		public string State { get; private set; } = "created";
		public void loadAd () => AudienceNetwork.Load (this, IntPtr.Zero, code => State = code == 0 ? "loaded" : $"failed ({code})");

		public void destroy ()
		{
			State = "destroyed";
			Device.Say ($"Audience Network banner {placementId} destroyed");
		}

		public override string ToString () => $"[Audience Network banner {placementId}, {size.Height}dp: {State}]";
	}
}
