// Stand-in for the AppLovin MAX SDK and its C# binding (an ad service, outside code): every load fills (no
// network), callbacks run on the device's main queue, and a shown ad is a full-screen activity that back closes.
using Android.App;
using Android.Content;
using Com.Applovin.Mediation;

namespace Com.Applovin.Sdk {
	public interface IAppLovinSdkConfiguration { }

	public static class AppLovinMediationProvider {
		public const string Max = "max";
	}

	public class AppLovinSdk {
		static readonly AppLovinSdk instance = new AppLovinSdk ();
		public static AppLovinSdk GetInstance (Context context) => instance;
		public string MediationProvider { get; set; }

		public static void InitializeSdk (Context context) => InitializeSdk (context, null);
		public static void InitializeSdk (Context context, ISdkInitializationListener listener)
			=> Device.Post (() => listener?.OnSdkInitialized (new Configuration ()));

		public interface ISdkInitializationListener {
			void OnSdkInitialized (IAppLovinSdkConfiguration config);
		}

		sealed class Configuration : IAppLovinSdkConfiguration { }
	}
}

namespace Com.Applovin.Mediation {
	public interface IMaxAd { }

	public interface IMaxError { }

	public interface IMaxAdListener {
		void OnAdLoaded (IMaxAd ad);
		void OnAdDisplayed (IMaxAd ad);
		void OnAdHidden (IMaxAd ad);
	}
}

namespace Com.Applovin.Mediation.Ads {
	public class MaxInterstitialAd : IMaxAd {
		readonly string adUnitId;
		IMaxAdListener listener;
		bool loaded;

		public MaxInterstitialAd (string adUnitId, Activity activity) { this.adUnitId = adUnitId; }

		public void SetListener (IMaxAdListener listener) => this.listener = listener;

		/// <summary>The listener set when the load completes hears it.</summary>
		public void LoadAd () => Device.Post (() => {
			loaded = true;
			listener?.OnAdLoaded (this);
		});

		public void ShowAd ()
		{
			if (!loaded)
				return;
			loaded = false;
			Device.ShowAd ("MAX interstitial " + adUnitId, () => listener?.OnAdHidden (this));
			Device.Post (() => listener?.OnAdDisplayed (this));
		}
	}
}
