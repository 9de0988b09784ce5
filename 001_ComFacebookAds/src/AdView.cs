/*
 * Creates a Java banner view from managed code and drives it. The public constructor builds the
 * Java object from a context, a placement string and an AdSize, and binds that object to this
 * peer. LoadAd and Destroy forward to the Java methods through the shared member table. The n_
 * handlers and their cached delegates work in the reverse direction: they route Java calls on a
 * managed subclass back to its overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {
	/// <summary>
	/// Binds the Java AdView banner; it is a RelativeLayout on the Java side, so the app can add it to a layout.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/ads/AdView", DoNotGenerateAcw=true)]
	public partial class AdView : global::Android.Widget.RelativeLayout {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/AdView", typeof (AdView));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These delegates for the reverse-call handlers are created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_destroy;
		static Delegate cb_loadAd;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected AdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;)V", "")]
		public unsafe AdView (global::Android.Content.Context context, string placementId, global::Com.Facebook.Ads.AdSize adSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the JNI signature of the Java constructor: Context, String and AdSize in,
			// void out.
			const string __sig = "(Landroid/content/Context;Ljava/lang/String;Lcom/facebook/ads/AdSize;)V";

			// A handle that is already set means a Java object is already bound to this peer, so a
			// second one is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The placement string becomes a JNI local reference, and the finally block deletes it
			// even if construction throws.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context or adSize is passed to Java as a null reference; nothing here
				// rejects it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_placementId);
				__args [2] = new JniArgumentValue ((adSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adSize).Handle);
				// The Java object is created for this peer's runtime type, so a managed subclass
				// gets its own Java class. SetHandle then binds the result to this peer and takes
				// over the local reference before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__sig, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__sig, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				// Only raw handles went to Java, so these calls keep the managed arguments
				// reachable until the JNI call has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (adSize);
			}
		}

#pragma warning disable 1591
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java object, so a subclass override of Destroy is the
			// one that runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 1591

		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			try {
				// The call is virtual, so Java dispatch picks which destroy runs, including a Java
				// subclass's override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 1591
		static Delegate GetLoadAdHandler ()
		{
			if (cb_loadAd == null)
				cb_loadAd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAd);
			return cb_loadAd;
		}

		static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
		{
			// As in n_Destroy, the peer lookup leaves the handle with the JNI frame and reaches
			// any managed override of LoadAd.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.AdView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd ();
		}
#pragma warning restore 1591

		[Register ("loadAd", "()V", "GetLoadAdHandler")]
		public virtual unsafe void LoadAd ()
		{
			const string __id = "loadAd.()V";
			try {
				// Calls the Java loadAd with no arguments, dispatched virtually on this view.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
