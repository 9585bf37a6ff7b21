/*
 * Wraps a Java factory class so managed code can call its three creation methods, and so Java can
 * call managed overrides of them. Each public method packs its arguments into a stack-allocated
 * JNI argument array. It then invokes the Java virtual method by name and signature through the
 * shared _members table, and wraps the returned local reference as a managed object. Each method
 * is paired with a lazily cached delegate getter and a static callback; the Register attribute
 * names that getter so Java calls can reach the managed virtual method. The public constructor
 * creates the Java instance only when no handle exists yet.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Applovin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinAdFactory']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/applovin/AppLovinAdFactory", DoNotGenerateAcw=true)]
	public class AppLovinAdFactory : global::Java.Lang.Object {
		/// <summary>
		/// Reads the JNI class handle from _members, the static peer table built when the type is
		/// first initialized.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether this
		/// wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected AppLovinAdFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_createIncentivizedInterstitial_Lcom_applovin_sdk_AppLovinSdk_;
		/// <summary>
		/// Builds the marshalling delegate on the first call and returns the cached one afterwards,
		/// so every registration reuses a single delegate.
		/// </summary>
		static Delegate GetCreateIncentivizedInterstitial_Lcom_applovin_sdk_AppLovinSdk_Handler ()
		{
			if (cb_createIncentivizedInterstitial_Lcom_applovin_sdk_AppLovinSdk_ == null)
				cb_createIncentivizedInterstitial_Lcom_applovin_sdk_AppLovinSdk_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CreateIncentivizedInterstitial_Lcom_applovin_sdk_AppLovinSdk_));
			return cb_createIncentivizedInterstitial_Lcom_applovin_sdk_AppLovinSdk_;
		}

		/// <summary>
		/// Entry point for calls from Java with raw handles. The arguments are wrapped with
		/// DoNotTransfer because those references stay owned by the Java caller. The managed result
		/// is converted to a new local handle for Java to receive.
		/// </summary>
		static IntPtr n_CreateIncentivizedInterstitial_Lcom_applovin_sdk_AppLovinSdk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdk)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinAdFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sdk = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.AppLovinSdk> (native_sdk, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateIncentivizedInterstitial (sdk));
		}

		[global::Android.Runtime.Register ("createIncentivizedInterstitial", "(Lcom/applovin/sdk/AppLovinSdk;)Lcom/applovin/adview/AppLovinIncentivizedInterstitial;", "GetCreateIncentivizedInterstitial_Lcom_applovin_sdk_AppLovinSdk_Handler")]
		public virtual unsafe global::Com.Applovin.Adview.AppLovinIncentivizedInterstitial? CreateIncentivizedInterstitial (global::Com.Applovin.Sdk.AppLovinSdk? sdk)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null sdk is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((sdk == null) ? IntPtr.Zero : sdk.Handle);
				// The key is the Java method name, a dot, then the JNI signature; it must match
				// the Java method exactly or the lookup fails at runtime.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createIncentivizedInterstitial.(Lcom/applovin/sdk/AppLovinSdk;)Lcom/applovin/adview/AppLovinIncentivizedInterstitial;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it instead of leaving it in the JNI local table.
				return global::Java.Lang.Object.GetObject<global::Com.Applovin.Adview.AppLovinIncentivizedInterstitial> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps sdk reachable until the Java call has returned, so its handle cannot be
				// finalized while Java is still using it.
				global::System.GC.KeepAlive (sdk);
			}
		}

		static Delegate cb_createIncentivizedInterstitial_Ljava_lang_String_Lcom_applovin_sdk_AppLovinSdk_;
		static Delegate GetCreateIncentivizedInterstitial_Ljava_lang_String_Lcom_applovin_sdk_AppLovinSdk_Handler ()
		{
			if (cb_createIncentivizedInterstitial_Ljava_lang_String_Lcom_applovin_sdk_AppLovinSdk_ == null)
				cb_createIncentivizedInterstitial_Ljava_lang_String_Lcom_applovin_sdk_AppLovinSdk_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateIncentivizedInterstitial_Ljava_lang_String_Lcom_applovin_sdk_AppLovinSdk_));
			return cb_createIncentivizedInterstitial_Ljava_lang_String_Lcom_applovin_sdk_AppLovinSdk_;
		}

		static IntPtr n_CreateIncentivizedInterstitial_Ljava_lang_String_Lcom_applovin_sdk_AppLovinSdk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zoneId, IntPtr native_sdk)
		{
			// Same shape as the single-argument callback, with the zone string converted first so
			// the managed overload receives a managed string.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinAdFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			var zoneId = JNIEnv.GetString (native_zoneId, JniHandleOwnership.DoNotTransfer);
			var sdk = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.AppLovinSdk> (native_sdk, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateIncentivizedInterstitial (zoneId, sdk));
		}

		[global::Android.Runtime.Register ("createIncentivizedInterstitial", "(Ljava/lang/String;Lcom/applovin/sdk/AppLovinSdk;)Lcom/applovin/adview/AppLovinIncentivizedInterstitial;", "GetCreateIncentivizedInterstitial_Ljava_lang_String_Lcom_applovin_sdk_AppLovinSdk_Handler")]
		public virtual unsafe global::Com.Applovin.Adview.AppLovinIncentivizedInterstitial? CreateIncentivizedInterstitial (string? zoneId, global::Com.Applovin.Sdk.AppLovinSdk? sdk)
		{
			// Creates a JNI local reference for the string before the try block, so the finally
			// clause always has a reference to delete.
			IntPtr native_zoneId = JNIEnv.NewString (zoneId);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_zoneId);
				__args [1] = new JniArgumentValue ((sdk == null) ? IntPtr.Zero : sdk.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createIncentivizedInterstitial.(Ljava/lang/String;Lcom/applovin/sdk/AppLovinSdk;)Lcom/applovin/adview/AppLovinIncentivizedInterstitial;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Applovin.Adview.AppLovinIncentivizedInterstitial> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference even when the Java call throws; without it each
				// call would leave one local reference behind.
				JNIEnv.DeleteLocalRef (native_zoneId);
				global::System.GC.KeepAlive (sdk);
			}
		}

		static Delegate cb_createInterstitialAdDialog_Lcom_applovin_sdk_AppLovinSdk_Landroid_content_Context_;
		static Delegate GetCreateInterstitialAdDialog_Lcom_applovin_sdk_AppLovinSdk_Landroid_content_Context_Handler ()
		{
			if (cb_createInterstitialAdDialog_Lcom_applovin_sdk_AppLovinSdk_Landroid_content_Context_ == null)
				cb_createInterstitialAdDialog_Lcom_applovin_sdk_AppLovinSdk_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateInterstitialAdDialog_Lcom_applovin_sdk_AppLovinSdk_Landroid_content_Context_));
			return cb_createInterstitialAdDialog_Lcom_applovin_sdk_AppLovinSdk_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps both sdk and context from caller-owned handles, then returns the managed result as
		/// a fresh local handle.
		/// </summary>
		static IntPtr n_CreateInterstitialAdDialog_Lcom_applovin_sdk_AppLovinSdk_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdk, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinAdFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sdk = global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.AppLovinSdk> (native_sdk, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateInterstitialAdDialog (sdk, context));
		}

		/// <summary>
		/// The Java method returns the AppLovinInterstitialAdDialog type, which is exposed to
		/// managed code through the IAppLovinInterstitialAdDialog interface wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("createInterstitialAdDialog", "(Lcom/applovin/sdk/AppLovinSdk;Landroid/content/Context;)Lcom/applovin/adview/AppLovinInterstitialAdDialog;", "GetCreateInterstitialAdDialog_Lcom_applovin_sdk_AppLovinSdk_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Applovin.Adview.IAppLovinInterstitialAdDialog? CreateInterstitialAdDialog (global::Com.Applovin.Sdk.AppLovinSdk? sdk, global::Android.Content.Context? context)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((sdk == null) ? IntPtr.Zero : sdk.Handle);
				// A null context is sent as IntPtr.Zero, just as a null sdk is.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createInterstitialAdDialog.(Lcom/applovin/sdk/AppLovinSdk;Landroid/content/Context;)Lcom/applovin/adview/AppLovinInterstitialAdDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Applovin.Adview.IAppLovinInterstitialAdDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive past the call, because either one may be collected
				// once its Handle has been read.
				global::System.GC.KeepAlive (sdk);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinAdFactory']/constructor[@name='AppLovinAdFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AppLovinAdFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being built for an existing Java
			// instance; returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing GetType() lets a managed subclass get a Java object of its own peer type
			// rather than the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance runs the "()V" Java constructor
			// on this instance; otherwise that call would have no object to act on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// A single static table of class and method lookups keyed by the Java class name, shared
		/// by every member above; method IDs are resolved through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/mediation/applovin/AppLovinAdFactory", typeof (AppLovinAdFactory));
	}
}
