/*
 * Wraps a Java interstitial ad object so managed code can create it, load it (with or without a
 * load config), show it (with or without a show config), read its state and destroy it. Each
 * managed call goes through the shared static _members table to the Java method with the matching
 * signature. For each method, a static n_ function and a lazily cached delegate let Java call back
 * into a managed subclass override. The nested Invoker classes wrap Java builder and config
 * objects that reach managed code only as interfaces, and each holds a global reference to its
 * object's class for method lookups. The types form a chain: BuildLoadAdConfig gives a builder,
 * its With calls and Build give a config, and LoadAd takes that config; BuildShowAdConfig and
 * Show(config) follow the same pattern.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']"
	[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd", DoNotGenerateAcw=true)]
	public partial class InterstitialAd : global::Java.Lang.Object, global::Com.Facebook.Ads.IFullScreenAd {
		/// <summary>
		/// JNI handle of the Java class this type binds, read from _members; inside the nested
		/// Invoker classes, the instance field of the same name shadows it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table that every call in this class uses to look up and invoke
		/// Java methods and constructors by their name and signature strings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this names the Java class and managed type at which this
		/// binding stops. The runtime compares an instance's type against them to choose between a
		/// normal virtual JNI call and a non-virtual call to this class's Java code, which stops a
		/// managed subclass's base call from looping back into its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this peer takes over the given reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table for the whole class, keyed by the Java class name; it caches method and
		/// constructor IDs so that each signature string is resolved once and shared by every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/ads/InterstitialAd", typeof (InterstitialAd));

		/// <summary>
		/// Creates a new Java ad for the given context and placement ID and binds this managed
		/// object to it. A null context reaches Java as null, and placementId travels as a
		/// temporary Java string that is freed afterwards.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe InterstitialAd (global::Android.Content.Context context, string placementId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor (a Context and a String, returning void);
			// StartCreateInstance and FinishCreateInstance must both be given this same string.
			const string __sig = "(Landroid/content/Context;Ljava/lang/String;)V";

			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, for example when Java created the object first, so creating a second
			// Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Local JNI reference owned by this constructor; the finally block releases it even
			// when construction throws.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				// Two stack slots in Java parameter order: slot 0 holds the context handle
				// (IntPtr.Zero when context is null) and slot 1 holds the placement string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_placementId);
				// Passing the runtime type rather than InterstitialAd lets a managed subclass get
				// an instance of its own Java wrapper class, whose overridden methods route back
				// into managed code.
				var __instance = _members.InstanceMethods.StartCreateInstance (__sig, ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs, so a callback made
				// during the Java constructor can find this managed peer; TransferLocalRef lets
				// the peer replace the returned local reference with one it owns.
				SetHandle (__instance.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction using the same signature and arguments, now that the
				// handle is set.
				_members.InstanceMethods.FinishCreateInstance (__sig, this, __args);
			} finally {
				// Runs on success and on failure: it frees the temporary Java string and keeps
				// context reachable until the JNI calls above are done with its handle.
				JNIEnv.DeleteLocalRef (native_placementId);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isAdInvalidated. GetIsAdInvalidatedHandler builds it
		/// on first use, and the Register attribute on IsAdInvalidated names that handler so the
		/// runtime can hook a subclass override into the Java method.
		/// </summary>
		static Delegate cb_isAdInvalidated;
#pragma warning disable 1591
		/// <summary>
		/// Creates the wrapper delegate on the first request and returns the same instance after
		/// that; JNINativeWrapper.CreateDelegate wraps n_IsAdInvalidated so that a managed
		/// exception is handled at the JNI boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetIsAdInvalidatedHandler ()
		{
			if (cb_isAdInvalidated == null)
				cb_isAdInvalidated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdInvalidated);
			return cb_isAdInvalidated;
		}

		/// <summary>
		/// Entry point when Java calls isAdInvalidated on an object that has a managed peer. It
		/// finds that peer without taking over the caller's reference (DoNotTransfer) and returns
		/// the property, so a subclass override of IsAdInvalidated gives the answer.
		/// </summary>
		static bool n_IsAdInvalidated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdInvalidated;
		}
#pragma warning restore 1591

		/// <summary>
		/// Forwards to Java isAdInvalidated; the JNI boolean comes back as the result with no
		/// conversion.
		/// </summary>
		public virtual unsafe bool IsAdInvalidated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='isAdInvalidated' and count(parameter)=0]"
			[Register ("isAdInvalidated", "()Z", "GetIsAdInvalidatedHandler")]
			get {
				const string __id = "isAdInvalidated.()Z";
				try {
					// The id string is the Java method name plus its JNI signature: no arguments
					// and a boolean (Z) result. null stands for an empty argument list.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isAdLoaded;
#pragma warning disable 1591
		static Delegate GetIsAdLoadedHandler ()
		{
			if (cb_isAdLoaded == null)
				cb_isAdLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdLoaded);
			return cb_isAdLoaded;
		}

		/// <summary>
		/// Same callback pattern as n_IsAdInvalidated, here for isAdLoaded.
		/// </summary>
		static bool n_IsAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdLoaded;
		}
#pragma warning restore 1591

		/// <summary>
		/// Forwards to Java isAdLoaded and returns its boolean unchanged.
		/// </summary>
		public virtual unsafe bool IsAdLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='isAdLoaded' and count(parameter)=0]"
			[Register ("isAdLoaded", "()Z", "GetIsAdLoadedHandler")]
			get {
				const string __id = "isAdLoaded.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPlacementId;
#pragma warning disable 1591
		static Delegate GetGetPlacementIdHandler ()
		{
			if (cb_getPlacementId == null)
				cb_getPlacementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlacementId);
			return cb_getPlacementId;
		}

		/// <summary>
		/// Java expects a Java string back, so the managed PlacementId is turned into a new local
		/// reference that the JNI caller receives.
		/// </summary>
		static IntPtr n_GetPlacementId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlacementId);
		}
#pragma warning restore 1591

		public virtual unsafe string PlacementId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='getPlacementId' and count(parameter)=0]"
			[Register ("getPlacementId", "()Ljava/lang/String;", "GetGetPlacementIdHandler")]
			get {
				const string __id = "getPlacementId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the returned Java string and, because of TransferLocalRef,
					// releases that local reference; a null Java result gives a null managed
					// string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache and n_ function for buildLoadAdConfig, following the same lazy pattern as
		/// the callbacks above.
		/// </summary>
		static Delegate cb_buildLoadAdConfig;
#pragma warning disable 1591
		static Delegate GetBuildLoadAdConfigHandler ()
		{
			if (cb_buildLoadAdConfig == null)
				cb_buildLoadAdConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildLoadAdConfig);
			return cb_buildLoadAdConfig;
		}

		static IntPtr n_BuildLoadAdConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// builder that the override returns.
			return JNIEnv.ToLocalJniHandle (__this.BuildLoadAdConfig ());
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='buildLoadAdConfig' and count(parameter)=0]"
		[Register ("buildLoadAdConfig", "()Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;", "GetBuildLoadAdConfigHandler")]
		public virtual unsafe global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder BuildLoadAdConfig ()
		{
			// Starts the load-options chain: the builder's With calls set options, and its Build
			// gives the IInterstitialLoadAdConfig that LoadAd(config) accepts.
			const string __id = "buildLoadAdConfig.()Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference. When the Java builder has no
				// managed peer, the Register attribute on the interface points to
				// IInterstitialAdLoadConfigBuilderInvoker, and a new one is made to wrap it.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_buildShowAdConfig;
#pragma warning disable 1591
		static Delegate GetBuildShowAdConfigHandler ()
		{
			if (cb_buildShowAdConfig == null)
				cb_buildShowAdConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildShowAdConfig);
			return cb_buildShowAdConfig;
		}

		static IntPtr n_BuildShowAdConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_BuildLoadAdConfig, but for the show-config builder.
			return JNIEnv.ToLocalJniHandle (__this.BuildShowAdConfig ());
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='buildShowAdConfig' and count(parameter)=0]"
		[Register ("buildShowAdConfig", "()Lcom/facebook/ads/InterstitialAd$InterstitialAdShowConfigBuilder;", "GetBuildShowAdConfigHandler")]
		public virtual unsafe global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdShowConfigBuilder BuildShowAdConfig ()
		{
			// Mirror of BuildLoadAdConfig for show options: the builder's Build gives the
			// IInterstitialShowAdConfig that Show(config) accepts, and
			// IInterstitialAdShowConfigBuilderInvoker wraps the Java builder when it has no
			// managed peer.
			const string __id = "buildShowAdConfig.()Lcom/facebook/ads/InterstitialAd$InterstitialAdShowConfigBuilder;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdShowConfigBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_destroy;
#pragma warning disable 1591
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Callback entry for destroy; it runs the managed Destroy so that a subclass override sees
		/// the call.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Forwards to Java destroy, which takes no arguments and returns nothing.
			const string __id = "destroy.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_loadAd;
#pragma warning disable 1591
		static Delegate GetLoadAdHandler ()
		{
			if (cb_loadAd == null)
				cb_loadAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAd);
			return cb_loadAd;
		}

		/// <summary>
		/// Callback entry for the no-argument loadAd.
		/// </summary>
		static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd ();
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='loadAd' and count(parameter)=0]"
		[Register ("loadAd", "()V", "GetLoadAdHandler")]
		public virtual unsafe void LoadAd ()
		{
			// Loads with no config through Java loadAd(); the overload below passes a built load
			// config instead.
			const string __id = "loadAd.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_loadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_;
#pragma warning disable 1591
		static Delegate GetLoadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_Handler ()
		{
			if (cb_loadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_ == null)
				cb_loadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_);
			return cb_loadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_;
		}

		/// <summary>
		/// Callback entry for loadAd(config): the ad and the config are both looked up without
		/// taking over the caller's references, and then the managed overload runs.
		/// </summary>
		static void n_LoadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadAdConfig)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds the config's managed peer, or creates an IInterstitialLoadAdConfigInvoker
			// wrapper when the config has none.
			global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig loadAdConfig = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig> (native_loadAdConfig, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (loadAdConfig);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.InterstitialAd.InterstitialLoadAdConfig']]"
		[Register ("loadAd", "(Lcom/facebook/ads/InterstitialAd$InterstitialLoadAdConfig;)V", "GetLoadAd_Lcom_facebook_ads_InterstitialAd_InterstitialLoadAdConfig_Handler")]
		public virtual unsafe void LoadAd (global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig loadAdConfig)
		{
			// The id matches Java loadAd with one InterstitialLoadAdConfig parameter; the $ in the
			// signature marks a nested Java class.
			const string __id = "loadAd.(Lcom/facebook/ads/InterstitialAd$InterstitialLoadAdConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to reach its handle, so a non-null
				// config must be backed by a Java object or the cast throws; a null config is sent
				// as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue (loadAdConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) loadAdConfig).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the config wrapper alive until Java returns, so its handle cannot be
				// released while the call still uses it.
				global::System.GC.KeepAlive (loadAdConfig);
			}
		}

		static Delegate cb_setExtraHints_Lcom_facebook_ads_ExtraHints_;
#pragma warning disable 1591
		static Delegate GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler ()
		{
			if (cb_setExtraHints_Lcom_facebook_ads_ExtraHints_ == null)
				cb_setExtraHints_Lcom_facebook_ads_ExtraHints_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExtraHints_Lcom_facebook_ads_ExtraHints_);
			return cb_setExtraHints_Lcom_facebook_ads_ExtraHints_;
		}

		/// <summary>
		/// Callback entry for setExtraHints.
		/// </summary>
		static void n_SetExtraHints_Lcom_facebook_ads_ExtraHints_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extraHints)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The hints object arrives as a borrowed reference, so DoNotTransfer leaves its
			// lifetime with the Java caller.
			global::Com.Facebook.Ads.ExtraHints extraHints = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.ExtraHints> (native_extraHints, JniHandleOwnership.DoNotTransfer);
			__this.SetExtraHints (extraHints);
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='setExtraHints' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.ExtraHints']]"
		[Register ("setExtraHints", "(Lcom/facebook/ads/ExtraHints;)V", "GetSetExtraHints_Lcom_facebook_ads_ExtraHints_Handler")]
		public virtual unsafe void SetExtraHints (global::Com.Facebook.Ads.ExtraHints extraHints)
		{
			const string __id = "setExtraHints.(Lcom/facebook/ads/ExtraHints;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to object makes the null test a plain reference check; null hints are
				// passed to Java as null.
				__args [0] = new JniArgumentValue (((object) extraHints) == null ? IntPtr.Zero : extraHints.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (extraHints);
			}
		}

		static Delegate cb_show;
#pragma warning disable 1591
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Callback entry for show(); it hands the managed override's boolean back to Java.
		/// </summary>
		static bool n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Show ();
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()Z", "GetShowHandler")]
		public virtual unsafe bool Show ()
		{
			// Forwards to Java show() and returns its boolean result unchanged.
			const string __id = "show.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_show_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_;
#pragma warning disable 1591
		static Delegate GetShow_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_Handler ()
		{
			if (cb_show_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_ == null)
				cb_show_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Show_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_);
			return cb_show_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_;
		}

		/// <summary>
		/// Callback entry for show(config): it resolves both references without taking them over
		/// and returns the managed overload's result.
		/// </summary>
		static bool n_Show_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interstitialShowAdConfig)
		{
			global::Com.Facebook.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig interstitialShowAdConfig = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig> (native_interstitialShowAdConfig, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Show (interstitialShowAdConfig);
			return __ret;
		}
#pragma warning restore 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.ads']/class[@name='InterstitialAd']/method[@name='show' and count(parameter)=1 and parameter[1][@type='com.facebook.ads.InterstitialAd.InterstitialShowAdConfig']]"
		[Register ("show", "(Lcom/facebook/ads/InterstitialAd$InterstitialShowAdConfig;)Z", "GetShow_Lcom_facebook_ads_InterstitialAd_InterstitialShowAdConfig_Handler")]
		public virtual unsafe bool Show (global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig interstitialShowAdConfig)
		{
			const string __id = "show.(Lcom/facebook/ads/InterstitialAd$InterstitialShowAdConfig;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same argument handling as LoadAd(config): null becomes a Java null, and a config
				// that is not a Java.Lang.Object fails the cast.
				__args [0] = new JniArgumentValue (interstitialShowAdConfig == null ? IntPtr.Zero : ((global::Java.Lang.Object) interstitialShowAdConfig).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (interstitialShowAdConfig);
			}
		}

		/// <summary>
		/// IFullScreenAd declares this method with the wider IAdLoadConfigBuilder return type. This
		/// explicit implementation meets it by returning the narrower builder from the public
		/// method, so both routes reach the same Java call.
		/// </summary>
		global::Com.Facebook.Ads.IAdLoadConfigBuilder global::Com.Facebook.Ads.IFullScreenAd.BuildLoadAdConfig ()
		{
			return BuildLoadAdConfig ();
		}

		/// <summary>
		/// Same bridge for the show-config builder, widening IInterstitialAdShowConfigBuilder to
		/// IFullScreenAdShowConfigBuilder.
		/// </summary>
		global::Com.Facebook.Ads.IFullScreenAdShowConfigBuilder global::Com.Facebook.Ads.IFullScreenAd.BuildShowAdConfig ()
		{
			return BuildShowAdConfig ();
		}

		#region Nested Classes.

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder", DoNotGenerateAcw=true)]
		internal partial class IInterstitialAdLoadConfigBuilderInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder {
			/// <summary>
			/// Wraps a Java load-config builder that reaches managed code only as an interface. The
			/// static _members table gives the type's identity, while each method call uses a JNI
			/// method ID looked up on the object's own class (class_ref), so the call dispatches on
			/// the actual Java object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder", typeof (IInterstitialAdLoadConfigBuilderInvoker));

			/// <summary>
			/// Class reference of the Java builder interface itself; Validate uses it only to check
			/// that a handle implements that interface.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this returns the per-instance class_ref, which is the
			/// concrete class of the wrapped Java object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. The constructor
			/// creates it, Dispose frees it, and every method ID below is looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for handle, or a new wrapper for it, typed as the
			/// builder interface; new hides the inherited member of the same name.
			/// </summary>
			public static new global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle of the wrong Java type
			/// throws InvalidCastException, naming both types, before the base takes over any
			/// reference.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.InterstitialAd.InterstitialAdLoadConfigBuilder"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference only once: zeroing it after the delete makes a second
			/// Dispose skip the delete. The base Dispose then releases the object reference itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Order matters: Validate(handle) runs first, then the base constructor takes the
			/// object reference according to transfer, and only then is Handle valid for fetching
			/// the class.
			/// </summary>
			public IInterstitialAdLoadConfigBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that does not outlive the current JNI
				// frame, so it is promoted to a global reference for later method lookups and the
				// local one is dropped at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache and n_Build serve the connector named in the interface's Register
			/// attribute for build, which lets Java reach a managed implementation of
			/// IInterstitialAdLoadConfigBuilder.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 1591
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Finds the managed implementer behind native__this and returns a new local reference
			/// to the config it builds.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 1591

			/// <summary>
			/// Method ID for build on this object's class. Zero means it has not been looked up
			/// yet; once found, it is kept for the life of the wrapper.
			/// </summary>
			IntPtr id_build;
			/// <summary>
			/// Asks the Java builder for its finished load config, which is then passed to
			/// LoadAd(config) on the ad.
			/// </summary>
			public global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig Build ()
			{
				// The ID is resolved against class_ref, so CallObjectMethod dispatches to the
				// concrete Java builder; GetObject then takes over the returned local reference.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/ads/InterstitialAd$InterstitialLoadAdConfig;");
				// return from invoked method "build"
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withAdListener_Lcom_facebook_ads_InterstitialAdListener_;
#pragma warning disable 1591
			static Delegate GetWithAdListener_Lcom_facebook_ads_InterstitialAdListener_Handler ()
			{
				if (cb_withAdListener_Lcom_facebook_ads_InterstitialAdListener_ == null)
					cb_withAdListener_Lcom_facebook_ads_InterstitialAdListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAdListener_Lcom_facebook_ads_InterstitialAdListener_);
				return cb_withAdListener_Lcom_facebook_ads_InterstitialAdListener_;
			}

			/// <summary>
			/// Java-to-managed entry for withAdListener: the listener argument is resolved to its
			/// managed peer and passed on, and the returned builder goes back to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_WithAdListener_Lcom_facebook_ads_InterstitialAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.IInterstitialAdListener p0 = (global::Com.Facebook.Ads.IInterstitialAdListener)global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IInterstitialAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __ret = __this.WithAdListener (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 1591

			/// <summary>
			/// Cached withAdListener method ID, filled in lazily like id_build.
			/// </summary>
			IntPtr id_withAdListener_Lcom_facebook_ads_InterstitialAdListener_;
			/// <summary>
			/// Sets the interstitial listener on the Java builder and returns the builder that Java
			/// hands back, so calls can be chained before Build; a null listener is passed as a
			/// Java null.
			/// </summary>
			public unsafe global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithAdListener (global::Com.Facebook.Ads.IInterstitialAdListener p0)
			{
				if (id_withAdListener_Lcom_facebook_ads_InterstitialAdListener_ == IntPtr.Zero)
					id_withAdListener_Lcom_facebook_ads_InterstitialAdListener_ = JNIEnv.GetMethodID (class_ref, "withAdListener", "(Lcom/facebook/ads/InterstitialAdListener;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				// Uses the JValue argument form; a non-null listener must be a Java.Lang.Object
				// for the cast to its handle to succeed.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// return from invoked method "withAdListener"
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withAdListener_Lcom_facebook_ads_InterstitialAdListener_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withBid_Ljava_lang_String_;
#pragma warning disable 1591
			static Delegate GetWithBid_Ljava_lang_String_Handler ()
			{
				if (cb_withBid_Ljava_lang_String_ == null)
					cb_withBid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithBid_Ljava_lang_String_);
				return cb_withBid_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry for withBid: the Java string argument is copied into a managed string, and the
			/// caller's reference is not released.
			/// </summary>
			static IntPtr n_WithBid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __ret = __this.WithBid (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 1591

			IntPtr id_withBid_Ljava_lang_String_;
			/// <summary>
			/// Sends the bid as a temporary Java string that is created before the call and
			/// released after it.
			/// </summary>
			public unsafe global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithBid (string p0)
			{
				if (id_withBid_Ljava_lang_String_ == IntPtr.Zero)
					id_withBid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withBid", "(Ljava/lang/String;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// return from invoked method "withBid"
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withBid_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The temporary string reference is dropped only after the Java call has returned
				// and its result has been wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_withCacheFlags_Ljava_util_EnumSet_;
#pragma warning disable 1591
			static Delegate GetWithCacheFlags_Ljava_util_EnumSet_Handler ()
			{
				if (cb_withCacheFlags_Ljava_util_EnumSet_ == null)
					cb_withCacheFlags_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCacheFlags_Ljava_util_EnumSet_);
				return cb_withCacheFlags_Ljava_util_EnumSet_;
			}

			/// <summary>
			/// Entry for withCacheFlags: the EnumSet arrives as a borrowed reference and is wrapped
			/// as Java.Util.EnumSet.
			/// </summary>
			static IntPtr n_WithCacheFlags_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.EnumSet p0 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __ret = __this.WithCacheFlags (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 1591

			IntPtr id_withCacheFlags_Ljava_util_EnumSet_;
			/// <summary>
			/// Passes a Java EnumSet of cache flags to withCacheFlags unchanged and returns the
			/// resulting builder for chaining.
			/// </summary>
			public unsafe global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithCacheFlags (global::Java.Util.EnumSet p0)
			{
				if (id_withCacheFlags_Ljava_util_EnumSet_ == IntPtr.Zero)
					id_withCacheFlags_Ljava_util_EnumSet_ = JNIEnv.GetMethodID (class_ref, "withCacheFlags", "(Ljava/util/EnumSet;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				// Tests for null through a cast to object, then takes the handle; a null set is
				// sent as a Java null.
				__args [0] = new JValue (((object) p0) != null ? ((global::Java.Lang.Object) p0).Handle : IntPtr.Zero);
				// return from invoked method "withCacheFlags"
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withCacheFlags_Ljava_util_EnumSet_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withRewardData_Lcom_facebook_ads_RewardData_;
#pragma warning disable 1591
			static Delegate GetWithRewardData_Lcom_facebook_ads_RewardData_Handler ()
			{
				if (cb_withRewardData_Lcom_facebook_ads_RewardData_ == null)
					cb_withRewardData_Lcom_facebook_ads_RewardData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRewardData_Lcom_facebook_ads_RewardData_);
				return cb_withRewardData_Lcom_facebook_ads_RewardData_;
			}

			/// <summary>
			/// Entry for withRewardData: it resolves the reward data peer without taking ownership
			/// and returns the builder to Java.
			/// </summary>
			static IntPtr n_WithRewardData_Lcom_facebook_ads_RewardData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.RewardData p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.RewardData> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __ret = __this.WithRewardData (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 1591

			IntPtr id_withRewardData_Lcom_facebook_ads_RewardData_;
			/// <summary>
			/// Forwards a RewardData object to Java withRewardData; null becomes a Java null.
			/// </summary>
			public unsafe global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithRewardData (global::Com.Facebook.Ads.RewardData p0)
			{
				if (id_withRewardData_Lcom_facebook_ads_RewardData_ == IntPtr.Zero)
					id_withRewardData_Lcom_facebook_ads_RewardData_ = JNIEnv.GetMethodID (class_ref, "withRewardData", "(Lcom/facebook/ads/RewardData;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (((object) p0) != null ? ((global::Java.Lang.Object) p0).Handle : IntPtr.Zero);
				// return from invoked method "withRewardData"
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withRewardData_Lcom_facebook_ads_RewardData_, __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_withRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_;
#pragma warning disable 1591
			static Delegate GetWithRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_Handler ()
			{
				if (cb_withRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_ == null)
					cb_withRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_);
				return cb_withRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_;
			}

			/// <summary>
			/// Entry for withRewardedAdListener, with the same shape as the withAdListener entry.
			/// </summary>
			static IntPtr n_WithRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.IRewardedAdListener p0 = (global::Com.Facebook.Ads.IRewardedAdListener)global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IRewardedAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __ret = __this.WithRewardedAdListener (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 1591

			IntPtr id_withRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_;
			/// <summary>
			/// Sets a rewarded-ad listener through Java withRewardedAdListener, which takes a
			/// different listener type from WithAdListener; both return the builder for chaining.
			/// </summary>
			public unsafe global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder WithRewardedAdListener (global::Com.Facebook.Ads.IRewardedAdListener p0)
			{
				if (id_withRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_ == IntPtr.Zero)
					id_withRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_ = JNIEnv.GetMethodID (class_ref, "withRewardedAdListener", "(Lcom/facebook/ads/RewardedAdListener;)Lcom/facebook/ads/InterstitialAd$InterstitialAdLoadConfigBuilder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// return from invoked method "withRewardedAdListener"
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder> (JNIEnv.CallObjectMethod  (Handle, id_withRewardedAdListener_Lcom_facebook_ads_RewardedAdListener_, __args), JniHandleOwnership.TransferLocalRef);
			}

			// This method is explicitly implemented as an interface member.
			global::Com.Facebook.Ads.IAdLoadAdConfig global::Com.Facebook.Ads.IAdLoadConfigBuilder.Build ()
			{
				// IAdLoadConfigBuilder.Build must return IAdLoadAdConfig; the typed Build result
				// already implements it, so it is returned as is.
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig __retval = this.Build ();
				return __retval;
			}

			// This method is explicitly implemented as an interface member.
			global::Com.Facebook.Ads.IAdLoadConfigBuilder global::Com.Facebook.Ads.IAdLoadConfigBuilder.WithBid (string p0)
			{
				// Bridges the base interface's WithBid to the typed one, so both routes share the
				// same temporary-string handling.
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdLoadConfigBuilder __retval = this.WithBid (p0);
				return __retval;
			}
		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialAdShowConfigBuilder", DoNotGenerateAcw=true)]
		internal partial class IInterstitialAdShowConfigBuilderInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdShowConfigBuilder {
			/// <summary>
			/// Wraps a Java show-config builder known only through an interface. It follows the
			/// same reference rules as the load builder wrapper, and build is its only method.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/InterstitialAd$InterstitialAdShowConfigBuilder", typeof (IInterstitialAdShowConfigBuilderInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdShowConfigBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdShowConfigBuilder> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle that is not an instance of the show-config builder interface before
			/// the base constructor runs.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.InterstitialAd.InterstitialAdShowConfigBuilder"));
				return handle;
			}

			/// <summary>
			/// Same one-time release of class_ref as in the load builder wrapper, followed by the
			/// base release of the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate, then the base constructor, then the class lookup, in the same order as the
			/// load builder wrapper.
			/// </summary>
			public IInterstitialAdShowConfigBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Connector pieces named by the Register attribute on
			/// IInterstitialAdShowConfigBuilder.Build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 1591
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdShowConfigBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialAdShowConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 1591

			/// <summary>
			/// Method ID for build on the concrete class, looked up on first use.
			/// </summary>
			IntPtr id_build;
			/// <summary>
			/// Returns the finished show config, which Show(config) on the ad accepts.
			/// </summary>
			public global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/facebook/ads/InterstitialAd$InterstitialShowAdConfig;");
				// return from invoked method "build"
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
			// This method is explicitly implemented as an interface member.
			global::Com.Facebook.Ads.IFullScreenAdShowAdConfig global::Com.Facebook.Ads.IFullScreenAdShowConfigBuilder.Build ()
			{
				// Widens the typed result to IFullScreenAdShowAdConfig for callers that use the
				// base builder interface.
				global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig __retval = this.Build ();
				return __retval;
			}
		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialLoadAdConfig", DoNotGenerateAcw=true)]
		internal partial class IInterstitialLoadAdConfigInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig {
			/// <summary>
			/// Wraps a Java load config seen only through IInterstitialLoadAdConfig. It declares no
			/// methods and only carries the Java handle from the builder's Build to LoadAd(config).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/InterstitialAd$InterstitialLoadAdConfig", typeof (IInterstitialLoadAdConfigInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Concrete class of the wrapped config, held as a global reference for ThresholdClass
			/// and freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialLoadAdConfig> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException unless the handle implements the Java load-config
			/// interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.InterstitialAd.InterstitialLoadAdConfig"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IInterstitialLoadAdConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

		}

		[global::Android.Runtime.Register ("com/facebook/ads/InterstitialAd$InterstitialShowAdConfig", DoNotGenerateAcw=true)]
		internal partial class IInterstitialShowAdConfigInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig {
			/// <summary>
			/// Wraps a Java show config in the same handle-only way as the load config wrapper; it
			/// carries the result of the show builder's Build to Show(config).
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/InterstitialAd$InterstitialShowAdConfig", typeof (IInterstitialShowAdConfigInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			IntPtr class_ref;

			public static new global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.InterstitialAd.IInterstitialShowAdConfig> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.facebook.ads.InterstitialAd.InterstitialShowAdConfig"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Builds the wrapper after validation and keeps a global class reference, as the other
			/// wrappers do.
			/// </summary>
			public IInterstitialShowAdConfigInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

		}

		#endregion
	}
}
