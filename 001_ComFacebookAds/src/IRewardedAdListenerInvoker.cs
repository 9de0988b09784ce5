/*
 * Wraps a Java object that implements RewardedAdListener so managed code can call it through
 * IRewardedAdListener. Outgoing calls use JNI: each public method looks up its Java method ID once
 * on the object's class, caches it, and then invokes it on Handle. Incoming calls use the static
 * n_ methods, which the Get...Handler methods wrap in delegates created once and cached in static
 * fields; each n_ method maps the raw Java pointer back to its managed IRewardedAdListener and
 * forwards the call. The constructor passes the handle through Validate before base, so an
 * incompatible Java object is rejected before a peer is made.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/RewardedAdListener", DoNotGenerateAcw=true)]
	internal class IRewardedAdListenerInvoker : global::Java.Lang.Object, global::Com.Facebook.Ads.IRewardedAdListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not just the
		/// interface. Method ID lookups use it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// The cb_ delegates are static and shared by all instances. The id_ method IDs are per
		/// instance and stay IntPtr.Zero until first use.
		/// </summary>
		static Delegate cb_onRewardedAdCompleted;
		IntPtr id_onRewardedAdCompleted;
		static Delegate cb_onRewardedAdServerFailed;
		IntPtr id_onRewardedAdServerFailed;
		static Delegate cb_onRewardedAdServerSucceeded;
		IntPtr id_onRewardedAdServerSucceeded;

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
		/// Class of the Java interface itself, as opposed to class_ref, which is the concrete class
		/// of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		public static IRewardedAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRewardedAdListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle is not a
		/// RewardedAdListener. Otherwise it returns the handle unchanged, so the result can go
		/// straight to the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
					$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.facebook.ads.RewardedAdListener'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and then zeroes it, so a second
		/// Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRewardedAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only within the current JNI
			// frame. It is promoted to a global reference for later calls, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Named by the connector string on IRewardedAdListener.OnRewardedAdCompleted. Builds the
		/// delegate around n_OnRewardedAdCompleted once, with the (env, this) to void shape of
		/// _JniMarshal_PP_V, and reuses it afterwards.
		/// </summary>
		static Delegate GetOnRewardedAdCompletedHandler ()
		{
			if (cb_onRewardedAdCompleted == null)
				cb_onRewardedAdCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdCompleted);
			return cb_onRewardedAdCompleted;
		}

		static void n_OnRewardedAdCompleted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI caller; the lookup only returns
			// the managed peer for it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdCompleted ();
		}

		public void OnRewardedAdCompleted ()
		{
			// The method ID is looked up against class_ref on the first call and reused after
			// that. ()V is the JNI signature of a void method with no arguments.
			if (id_onRewardedAdCompleted == IntPtr.Zero)
				id_onRewardedAdCompleted = JNIEnv.GetMethodID (class_ref, "onRewardedAdCompleted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedAdCompleted);
		}

		/// <summary>
		/// Same pattern as the completed handler, for onRewardedAdServerFailed.
		/// </summary>
		static Delegate GetOnRewardedAdServerFailedHandler ()
		{
			if (cb_onRewardedAdServerFailed == null)
				cb_onRewardedAdServerFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdServerFailed);
			return cb_onRewardedAdServerFailed;
		}

		static void n_OnRewardedAdServerFailed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerFailed ();
		}

		public void OnRewardedAdServerFailed ()
		{
			if (id_onRewardedAdServerFailed == IntPtr.Zero)
				id_onRewardedAdServerFailed = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerFailed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedAdServerFailed);
		}

		/// <summary>
		/// Same pattern again, for onRewardedAdServerSucceeded.
		/// </summary>
		static Delegate GetOnRewardedAdServerSucceededHandler ()
		{
			if (cb_onRewardedAdServerSucceeded == null)
				cb_onRewardedAdServerSucceeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRewardedAdServerSucceeded);
			return cb_onRewardedAdServerSucceeded;
		}

		static void n_OnRewardedAdServerSucceeded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.IRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdServerSucceeded ();
		}

		public void OnRewardedAdServerSucceeded ()
		{
			if (id_onRewardedAdServerSucceeded == IntPtr.Zero)
				id_onRewardedAdServerSucceeded = JNIEnv.GetMethodID (class_ref, "onRewardedAdServerSucceeded", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onRewardedAdServerSucceeded);
		}

		/// <summary>
		/// Peer metadata for the Java interface; ThresholdType, java_class_ref and JniPeerMembers
		/// all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/RewardedAdListener", typeof (IRewardedAdListenerInvoker));
	}
}
