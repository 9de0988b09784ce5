/*
 * Managed peer for the Java class com/facebook/ads/RewardData, which holds a user ID, a currency
 * and an integer quantity. The constructors create the Java object through JNI, and each virtual
 * property reads its value back by calling the matching Java getter. The Get...Handler methods,
 * named in each getter's Register attribute, supply delegates that let Java calls reach the n_
 * methods and so any managed override. Every JNI lookup goes through the shared static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Ads {
	[global::Android.Runtime.Register ("com/facebook/ads/RewardData", DoNotGenerateAcw=true)]
	public class RewardData : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Handle of the Java class, taken from _members; it is internal so other types in the
		/// assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Each delegate is cached for the whole type and built on first request by the matching
		/// Get...Handler.
		/// </summary>
		static Delegate cb_getCurrency;
		static Delegate cb_getQuantity;
		static Delegate cb_getUserID;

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

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether the wrapper takes over that reference.
		/// </summary>
		protected RewardData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe RewardData (string userID, string currency) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only if a Java peer was already attached during base
			// construction. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block deletes them even if
			// construction throws.
			IntPtr native_userID = JNIEnv.NewString (userID);
			IntPtr native_currency = JNIEnv.NewString (currency);
			try {
				// Two JNI argument slots on the stack, in the order the (String, String)
				// constructor signature expects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userID);
				__args [1] = new JniArgumentValue (native_currency);
				// Creation is split so that SetHandle can bind the new handle to this wrapper
				// between StartCreateInstance and FinishCreateInstance. Both calls receive the
				// same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
				JNIEnv.DeleteLocalRef (native_currency);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe RewardData (string userID, string currency, int quantity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same steps as the two-argument constructor. Quantity is an int and passes by value,
			// so only the two strings need freeing.
			IntPtr native_userID = JNIEnv.NewString (userID);
			IntPtr native_currency = JNIEnv.NewString (currency);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_userID);
				__args [1] = new JniArgumentValue (native_currency);
				__args [2] = new JniArgumentValue (quantity);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userID);
				JNIEnv.DeleteLocalRef (native_currency);
			}
		}

		/// <summary>
		/// Named in the Currency getter's Register attribute. It builds the delegate around
		/// n_GetCurrency once, typed _JniMarshal_PP_L because the callback returns a reference.
		/// </summary>
		static Delegate GetGetCurrencyHandler ()
		{
			if (cb_getCurrency == null)
				cb_getCurrency = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrency);
			return cb_getCurrency;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed RewardData for native__this and
		/// returns its Currency as a new Java string, so Java sees any managed override of
		/// Currency.
		/// </summary>
		static IntPtr n_GetCurrency (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.RewardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Currency);
		}

		public virtual unsafe string Currency {
			[global::Android.Runtime.Register ("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler")]
			get {
				try {
					// Invoked virtually through JNI, so an override of getCurrency on the Java
					// side is honored. TransferLocalRef hands the returned local reference to
					// GetString, which takes ownership of it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrency.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetQuantityHandler ()
		{
			if (cb_getQuantity == null)
				cb_getQuantity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuantity);
			return cb_getQuantity;
		}

		/// <summary>
		/// Returns the int directly with no reference conversion, which is why its delegate is
		/// _JniMarshal_PP_I.
		/// </summary>
		static int n_GetQuantity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.RewardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Quantity;
		}

		public virtual unsafe int Quantity {
			[global::Android.Runtime.Register ("getQuantity", "()I", "GetGetQuantityHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getQuantity.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as the Currency handler, for getUserID.
		/// </summary>
		static Delegate GetGetUserIDHandler ()
		{
			if (cb_getUserID == null)
				cb_getUserID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserID);
			return cb_getUserID;
		}

		static IntPtr n_GetUserID (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Ads.RewardData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserID);
		}

		public virtual unsafe string UserID {
			[global::Android.Runtime.Register ("getUserID", "()Ljava/lang/String;", "GetGetUserIDHandler")]
			get {
				try {
					// Like Currency, this is a virtual call whose returned local reference is
					// handed to GetString.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUserID.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared lookup for the Java class RewardData; class_ref, ThresholdClass and every JNI
		/// call in this type go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/ads/RewardData", typeof (RewardData));
	}
}
