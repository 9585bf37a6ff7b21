/*
 * Lets managed code call an ad-mediation adapter class that lives in Java, and lets managed
 * subclasses override its methods so that Java calls reach them. Calls from managed code pack
 * their arguments into JNI argument arrays and invoke the Java method by name and signature
 * through the shared `_members` table. Calls from Java run the other way: each `Get…Handler`
 * method lazily builds a delegate around its `n_…` method, which turns the raw JNI handles back
 * into managed peers and calls the virtual member. One static Java field is read and written
 * through the same table. A nested invoker class wraps any Java object that implements the
 * `AdapterError` annotation. It caches that object's class and method IDs, and it releases the
 * class reference when disposed.
 */
using Android.Content;
using Android.Runtime;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Android.Gms.Ads.Mediation.Rtb;
using Java.Interop;
using Java.Lang;
using Java.Lang.Annotation;
using System;
using System.Collections.Generic;
using Com.Applovin.Sdk;

namespace Com.Google.Ads.Mediation.Applovin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/applovin/AppLovinMediationAdapter", DoNotGenerateAcw=true)]
	public partial class AppLovinMediationAdapter : global::Android.Gms.Ads.Mediation.Rtb.RtbAdapter {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='APPLOVIN_SDK_ERROR_DOMAIN']"
		[Register ("APPLOVIN_SDK_ERROR_DOMAIN")]
		public const string ApplovinSdkErrorDomain = "com.applovin.sdk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='ERROR_AD_ALREADY_REQUESTED']"
		[Register ("ERROR_AD_ALREADY_REQUESTED")]
		public const int ErrorAdAlreadyRequested = 105;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='ERROR_AD_FORMAT_UNSUPPORTED']"
		[Register ("ERROR_AD_FORMAT_UNSUPPORTED")]
		public const int ErrorAdFormatUnsupported = 108;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='ERROR_BANNER_SIZE_MISMATCH']"
		[Register ("ERROR_BANNER_SIZE_MISMATCH")]
		public const int ErrorBannerSizeMismatch = 101;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='ERROR_DOMAIN']"
		[Register ("ERROR_DOMAIN")]
		public const string ErrorDomain = "com.google.ads.mediation.applovin";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='ERROR_EMPTY_BID_TOKEN']"
		[Register ("ERROR_EMPTY_BID_TOKEN")]
		public const int ErrorEmptyBidToken = 104;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='ERROR_INVALID_SERVER_PARAMETERS']"
		[Register ("ERROR_INVALID_SERVER_PARAMETERS")]
		public const int ErrorInvalidServerParameters = 110;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='ERROR_PRESENTATON_AD_NOT_READY']"
		[Register ("ERROR_PRESENTATON_AD_NOT_READY")]
		public const int ErrorPresentatonAdNotReady = 106;

		/// <summary>
		/// Each of these cached delegates starts null and is filled the first time its matching
		/// `Get…Handler` method runs. After that, the same delegate instance is handed out on every
		/// later request.
		/// </summary>
		static Delegate cb_getSDKVersionInfo;
		static Delegate cb_getVersionInfo;
		static Delegate cb_collectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_;
		static Delegate cb_loadBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		static Delegate cb_loadInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		static Delegate cb_loadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		static Delegate cb_loadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		static Delegate cb_loadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		static Delegate cb_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_InitializationCompleteCallback_Ljava_util_List_;
		/// <summary>
		/// This member table binds the Java class name to this managed type. Every instance call,
		/// every static field access and the class handle all go through it, so the slash-separated
		/// name must match the Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/mediation/applovin/AppLovinMediationAdapter", typeof (AppLovinMediationAdapter));

		/// <summary>
		/// Connector named in the `Register` attribute on `Initialize`: the runtime calls it to get
		/// the native entry point for Java's `initialize`. The cast to `_JniMarshal_PPLLL_V` fixes
		/// the delegate shape: JNI env, the Java `this`, three object references and a void return.
		/// </summary>
		static Delegate GetInitialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_InitializationCompleteCallback_Ljava_util_List_Handler ()
		{
			// The delegate is created only on the first call. Each later call returns the cached
			// instance, so the wrapper is not rebuilt every time the method is registered.
			if (cb_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_InitializationCompleteCallback_Ljava_util_List_ == null)
				cb_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_InitializationCompleteCallback_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_InitializationCompleteCallback_Ljava_util_List_);
			return cb_initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_InitializationCompleteCallback_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls `initialize` on an object that has a managed peer. All
		/// handles are borrowed local references owned by the current JNI frame. For that reason
		/// every conversion below uses `DoNotTransfer`, and nothing here deletes them.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_InitializationCompleteCallback_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_initializationCompleteCallback, IntPtr native_mediationConfigurations)
		{
			// Finds the managed object already paired with this Java instance, or builds a wrapper
			// for it. This wrapper is the object whose virtual `Initialize` is then called.
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IInitializationCompleteCallback initializationCompleteCallback = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IInitializationCompleteCallback> (native_initializationCompleteCallback, JniHandleOwnership.DoNotTransfer);
			// The Java list stays with the caller; its items are copied into a managed list.
			global::System.Collections.Generic.IList<global::Android.Gms.Ads.Mediation.MediationConfiguration> mediationConfigurations = global::Android.Runtime.JavaList<global::Android.Gms.Ads.Mediation.MediationConfiguration>.FromJniHandle (native_mediationConfigurations, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual member, so a managed override runs. If there is no
			// override, the base `Initialize` below calls back into the Java implementation.
			__this.Initialize (context, initializationCompleteCallback, mediationConfigurations);
		}

		[Register ("initialize", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/InitializationCompleteCallback;Ljava/util/List;)V", "GetInitialize_Landroid_content_Context_Lcom_google_android_gms_ads_mediation_InitializationCompleteCallback_Ljava_util_List_Handler")]
		public override unsafe void Initialize (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.IInitializationCompleteCallback initializationCompleteCallback, global::System.Collections.Generic.IList<global::Android.Gms.Ads.Mediation.MediationConfiguration> mediationConfigurations)
		{
			// The member key is the Java method name, a dot, then its JNI signature. `_members`
			// resolves and caches the method ID from this exact string, so any change to the Java
			// signature must be mirrored here.
			const string __id = "initialize.(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/InitializationCompleteCallback;Ljava/util/List;)V";
			// Obtains a local JNI reference to a Java list carrying the managed items. It is taken
			// before the `try` block so that the `finally` block can release it on every exit
			// path, including when the Java call throws.
			IntPtr native_mediationConfigurations = global::Android.Runtime.JavaList<global::Android.Gms.Ads.Mediation.MediationConfiguration>.ToLocalJniHandle (mediationConfigurations);
			try {
				// The argument array lives on the stack for this call only. Its three slots must
				// follow the order of the Java signature: context, callback, list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is passed as `IntPtr.Zero`, which Java receives as null.
				// Otherwise the existing JNI handle of the peer is passed without creating a new
				// reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				// The callback is cast to `Java.Lang.Object` to reach its handle. An
				// implementation that does not derive from `Java.Lang.Object` would make this cast
				// throw `InvalidCastException` before Java is called.
				__args [1] = new JniArgumentValue ((initializationCompleteCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initializationCompleteCallback).Handle);
				__args [2] = new JniArgumentValue (native_mediationConfigurations);
				// Calls the Java method on this object. When the runtime type is a managed
				// subclass, Java.Interop makes a non-virtual call to the declared Java method.
				// This keeps the call from re-entering the managed override and looping.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Local references are a limited per-frame resource, so the temporary list
				// reference is deleted here whether the call succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_mediationConfigurations);
				// Only raw handles went to Java. These calls keep the managed peers reachable
				// until the Java call has returned, so the collector cannot finalize them and
				// invalidate their handles mid-call.
				GC.KeepAlive (context);
				GC.KeepAlive (initializationCompleteCallback);
				GC.KeepAlive (mediationConfigurations);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/field[@name='appLovinSdkSettings']"
		[Register ("appLovinSdkSettings")]
		public static global::Com.Applovin.Sdk.AppLovinSdkSettings AppLovinSdkSettings {
			// The getter reads the static Java field as a local reference. `TransferLocalRef`
			// hands that reference to the returned wrapper, which takes ownership of it. A null
			// Java field yields a null managed value.
			get {
				const string __id = "appLovinSdkSettings.Lcom/applovin/sdk/AppLovinSdkSettings;";
				return global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.AppLovinSdkSettings> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes a Java static field shared by every adapter instance in the
			// process, not a managed copy. Reading it back returns a wrapper around whatever Java
			// now stores.
			set {
				const string __id = "appLovinSdkSettings.Lcom/applovin/sdk/AppLovinSdkSettings;";
				// Creates a temporary local reference for the new value; a null value becomes a
				// Java null. The Java field keeps its own reference once set, so the temporary one
				// is deleted in `finally` whether or not `SetValue` throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle for the Java adapter class, taken from the member table. It is not
		/// a new reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the threshold class. Together, the two threshold properties
			// let the runtime tell a plain wrapper from a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructor the runtime uses to wrap a Java object that already exists. `transfer` tells
		/// the base class whether to take ownership of `javaReference` or leave it with the caller.
		/// </summary>
		protected AppLovinMediationAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/constructor[@name='AppLovinMediationAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AppLovinMediationAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this constructor is
			// only attaching the managed peer. Creating a second Java instance in that case would
			// orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing `GetType()` makes the runtime build an instance of the Java class matching
			// the actual managed type. For a subclass, that is its own Java counterpart rather
			// than the base adapter class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the new local reference before the Java constructor
			// runs, so callbacks made during construction can already find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above. Creation is
			// split into start and finish steps so that the handle is registered first.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Connector for the Java `getSDKVersionInfo` getter. The `_JniMarshal_PP_L` shape takes
		/// the JNI env and `this`, and returns an object reference.
		/// </summary>
		static Delegate GetGetSDKVersionInfoHandler ()
		{
			if (cb_getSDKVersionInfo == null)
				cb_getSDKVersionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSDKVersionInfo);
			return cb_getSDKVersionInfo;
		}

		/// <summary>
		/// Java calls this when a managed subclass supplies the SDK version. The managed result is
		/// turned into a new local reference, which Java receives as the return value; a null
		/// result becomes a Java null.
		/// </summary>
		static IntPtr n_GetSDKVersionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SDKVersionInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/method[@name='getSDKVersionInfo' and count(parameter)=0]"
		public override unsafe global::Android.Gms.Ads.VersionInfo SDKVersionInfo {
			// The registration sits on the accessor because the Java getter surfaces here as a
			// property. The runtime binds the Java method to this getter, not to the property
			// itself.
			[Register ("getSDKVersionInfo", "()Lcom/google/android/gms/ads/VersionInfo;", "GetGetSDKVersionInfoHandler")]
			get {
				const string __id = "getSDKVersionInfo.()Lcom/google/android/gms/ads/VersionInfo;";

				// There are no arguments, so `null` is passed for the argument array. The result
				// comes back as a local object reference owned by this frame.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` makes the wrapper responsible for deleting the returned local
				// reference, so nothing else here frees it.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.VersionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for `getVersionInfo`. It mirrors the SDK-version connector, with its own
		/// cached delegate, so the two getters can be overridden independently.
		/// </summary>
		static Delegate GetGetVersionInfoHandler ()
		{
			if (cb_getVersionInfo == null)
				cb_getVersionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersionInfo);
			return cb_getVersionInfo;
		}

		/// <summary>
		/// Bridges a Java call of `getVersionInfo` to the managed property, which may be
		/// overridden. The managed value goes back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetVersionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VersionInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/method[@name='getVersionInfo' and count(parameter)=0]"
		public override unsafe global::Android.Gms.Ads.VersionInfo VersionInfo {
			[Register ("getVersionInfo", "()Lcom/google/android/gms/ads/VersionInfo;", "GetGetVersionInfoHandler")]
			get {
				const string __id = "getVersionInfo.()Lcom/google/android/gms/ads/VersionInfo;";

				// Reads the version through the Java method on this object. As with
				// `SDKVersionInfo`, ownership of the returned local reference passes to the
				// wrapper built below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.VersionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for `collectSignals`. Its delegate shape carries two object references and
		/// returns nothing.
		/// </summary>
		static Delegate GetCollectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_Handler ()
		{
			if (cb_collectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_ == null)
				cb_collectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CollectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_);
			return cb_collectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_;
		}

		/// <summary>
		/// Java entry point for signal collection. Both arguments are borrowed handles, and
		/// `signalCallbacks` is wrapped through its interface type.
		/// </summary>
		static void n_CollectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rtbSignalData, IntPtr native_signalCallbacks)
		{
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.Rtb.RtbSignalData rtbSignalData = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.Rtb.RtbSignalData> (native_rtbSignalData, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.Rtb.ISignalCallbacks signalCallbacks = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.Rtb.ISignalCallbacks> (native_signalCallbacks, JniHandleOwnership.DoNotTransfer);
			// Any result reaches Java through `signalCallbacks`, not through a return value, so
			// this call returns nothing to the JNI frame.
			__this.CollectSignals (rtbSignalData, signalCallbacks);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/method[@name='collectSignals' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.ads.mediation.rtb.RtbSignalData'] and parameter[2][@type='com.google.android.gms.ads.mediation.rtb.SignalCallbacks']]"
		[Register ("collectSignals", "(Lcom/google/android/gms/ads/mediation/rtb/RtbSignalData;Lcom/google/android/gms/ads/mediation/rtb/SignalCallbacks;)V", "GetCollectSignals_Lcom_google_android_gms_ads_mediation_rtb_RtbSignalData_Lcom_google_android_gms_ads_mediation_rtb_SignalCallbacks_Handler")]
		public override unsafe void CollectSignals (global::Android.Gms.Ads.Mediation.Rtb.RtbSignalData rtbSignalData, global::Android.Gms.Ads.Mediation.Rtb.ISignalCallbacks signalCallbacks)
		{
			// The key must match the Java `collectSignals` signature character for character,
			// including the `rtb` package path of both parameter types.
			const string __id = "collectSignals.(Lcom/google/android/gms/ads/mediation/rtb/RtbSignalData;Lcom/google/android/gms/ads/mediation/rtb/SignalCallbacks;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order follows the Java signature: signal data first, then callbacks.
				// Nulls become `IntPtr.Zero`.
				__args [0] = new JniArgumentValue ((rtbSignalData == null) ? IntPtr.Zero : rtbSignalData.Handle);
				__args [1] = new JniArgumentValue ((signalCallbacks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signalCallbacks).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay reachable until Java returns, because only their handles were
				// passed.
				GC.KeepAlive (rtbSignalData);
				GC.KeepAlive (signalCallbacks);
			}
		}

		/// <summary>
		/// Connector for `loadBannerAd`. It uses the same two-reference, void-returning delegate
		/// shape as the other ad-loading connectors.
		/// </summary>
		static Delegate GetLoadBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler ()
		{
			if (cb_loadBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
				cb_loadBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LoadBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
			return cb_loadBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		}

		/// <summary>
		/// Java entry point for banner loading. The callback handle is wrapped as
		/// `IMediationAdLoadCallback`, the interface the managed override receives.
		/// </summary>
		static void n_LoadBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adConfiguration, IntPtr native__callback)
		{
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.MediationBannerAdConfiguration adConfiguration = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.MediationBannerAdConfiguration> (native_adConfiguration, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback _callback = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The managed override receives the wrapped callback; the outcome reaches Java through
			// that callback object, since this method returns nothing.
			__this.LoadBannerAd (adConfiguration, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/method[@name='loadBannerAd' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationBannerAdConfiguration'] and parameter[2][@type='com.google.android.gms.ads.mediation.MediationAdLoadCallback']]"
		[Register ("loadBannerAd", "(Lcom/google/android/gms/ads/mediation/MediationBannerAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V", "GetLoadBannerAd_Lcom_google_android_gms_ads_mediation_MediationBannerAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
		public override unsafe void LoadBannerAd (global::Android.Gms.Ads.Mediation.MediationBannerAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback)
		{
			// The configuration parameter type in this key is the banner-specific class. Using
			// another configuration type would name a different Java method and fail the lookup.
			const string __id = "loadBannerAd.(Lcom/google/android/gms/ads/mediation/MediationBannerAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adConfiguration == null) ? IntPtr.Zero : adConfiguration.Handle);
				// The callback must derive from `Java.Lang.Object` for this cast to succeed. A
				// null callback is passed to Java as null.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the configuration and callback alive until the Java call returns.
				GC.KeepAlive (adConfiguration);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Connector for `loadInterstitialAd`, which is separate from the real-time-bidding
		/// interstitial connector further down even though both take the same parameter types.
		/// </summary>
		static Delegate GetLoadInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler ()
		{
			if (cb_loadInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
				cb_loadInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LoadInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
			return cb_loadInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		}

		/// <summary>
		/// Java entry point for interstitial loading. The handles are borrowed, so no references
		/// are deleted here.
		/// </summary>
		static void n_LoadInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adConfiguration, IntPtr native__callback)
		{
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration adConfiguration = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration> (native_adConfiguration, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback _callback = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual member, so a managed subclass can replace the interstitial
			// load.
			__this.LoadInterstitialAd (adConfiguration, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/method[@name='loadInterstitialAd' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationInterstitialAdConfiguration'] and parameter[2][@type='com.google.android.gms.ads.mediation.MediationAdLoadCallback']]"
		[Register ("loadInterstitialAd", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V", "GetLoadInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
		public override unsafe void LoadInterstitialAd (global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback)
		{
			// This key and the `loadRtbInterstitialAd` key share one signature and differ only in
			// method name. Mixing them up would silently call the other Java method.
			const string __id = "loadInterstitialAd.(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adConfiguration == null) ? IntPtr.Zero : adConfiguration.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Invokes the Java interstitial load on this adapter. Any result or error reaches
				// the caller through the callback, not through a return value here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The configuration and callback peers are kept alive for the duration of the
				// call.
				GC.KeepAlive (adConfiguration);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Connector for `loadRewardedAd`, with its own cached delegate.
		/// </summary>
		static Delegate GetLoadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler ()
		{
			if (cb_loadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
				cb_loadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LoadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
			return cb_loadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		}

		/// <summary>
		/// Java entry point for rewarded-ad loading. The configuration is wrapped as the
		/// rewarded-specific type.
		/// </summary>
		static void n_LoadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adConfiguration, IntPtr native__callback)
		{
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration adConfiguration = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration> (native_adConfiguration, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback _callback = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The managed override receives the same kind of callback as the other load methods.
			__this.LoadRewardedAd (adConfiguration, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/method[@name='loadRewardedAd' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationRewardedAdConfiguration'] and parameter[2][@type='com.google.android.gms.ads.mediation.MediationAdLoadCallback']]"
		[Register ("loadRewardedAd", "(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V", "GetLoadRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
		public override unsafe void LoadRewardedAd (global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback)
		{
			// The key names the rewarded configuration class, which distinguishes this method from
			// the interstitial and banner loads.
			const string __id = "loadRewardedAd.(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adConfiguration == null) ? IntPtr.Zero : adConfiguration.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Calls the Java rewarded load. The two argument slots match the signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both peers stay reachable until the call completes.
				GC.KeepAlive (adConfiguration);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Connector for `loadRtbInterstitialAd`, the bidding variant of the interstitial load.
		/// </summary>
		static Delegate GetLoadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler ()
		{
			if (cb_loadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
				cb_loadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LoadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
			return cb_loadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		}

		/// <summary>
		/// Java entry point for the bidding interstitial load. It converts its handles the same way
		/// as the non-bidding variant.
		/// </summary>
		static void n_LoadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adConfiguration, IntPtr native__callback)
		{
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration adConfiguration = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration> (native_adConfiguration, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback _callback = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Calls the bidding member, not `LoadInterstitialAd`, so the two can be overridden
			// separately.
			__this.LoadRtbInterstitialAd (adConfiguration, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/method[@name='loadRtbInterstitialAd' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationInterstitialAdConfiguration'] and parameter[2][@type='com.google.android.gms.ads.mediation.MediationAdLoadCallback']]"
		[Register ("loadRtbInterstitialAd", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V", "GetLoadRtbInterstitialAd_Lcom_google_android_gms_ads_mediation_MediationInterstitialAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
		public override unsafe void LoadRtbInterstitialAd (global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback)
		{
			// Same parameter types as `loadInterstitialAd`; only the method name differs, and that
			// name selects the bidding path.
			const string __id = "loadRtbInterstitialAd.(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adConfiguration == null) ? IntPtr.Zero : adConfiguration.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Invokes the Java bidding interstitial load on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the arguments alive through the call.
				GC.KeepAlive (adConfiguration);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Connector for `loadRtbRewardedAd`, the bidding variant of the rewarded load.
		/// </summary>
		static Delegate GetLoadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler ()
		{
			if (cb_loadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ == null)
				cb_loadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LoadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_);
			return cb_loadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_;
		}

		/// <summary>
		/// Java entry point for the bidding rewarded load.
		/// </summary>
		static void n_LoadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adConfiguration, IntPtr native__callback)
		{
			global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration adConfiguration = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration> (native_adConfiguration, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback _callback = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the bidding rewarded member, which is distinct from `LoadRewardedAd`.
			__this.LoadRtbRewardedAd (adConfiguration, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/method[@name='loadRtbRewardedAd' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.ads.mediation.MediationRewardedAdConfiguration'] and parameter[2][@type='com.google.android.gms.ads.mediation.MediationAdLoadCallback']]"
		[Register ("loadRtbRewardedAd", "(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V", "GetLoadRtbRewardedAd_Lcom_google_android_gms_ads_mediation_MediationRewardedAdConfiguration_Lcom_google_android_gms_ads_mediation_MediationAdLoadCallback_Handler")]
		public override unsafe void LoadRtbRewardedAd (global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback)
		{
			// The method name here is the only difference from the `loadRewardedAd` key.
			const string __id = "loadRtbRewardedAd.(Lcom/google/android/gms/ads/mediation/MediationRewardedAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adConfiguration == null) ? IntPtr.Zero : adConfiguration.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Invokes the Java bidding rewarded load.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both peers reachable until Java returns.
				GC.KeepAlive (adConfiguration);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/interface[@name='AppLovinMediationAdapter.AdapterError']"
		[Register ("com/google/ads/mediation/applovin/AppLovinMediationAdapter$AdapterError", "", "Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter/IAdapterErrorInvoker")]
		public partial interface IAdapterError : global::Java.Lang.Annotation.IAnnotation {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/interface[@name='AppLovinMediationAdapter.AdapterError']"
		[Register ("com/google/ads/mediation/applovin/AppLovinMediationAdapter$AdapterError", DoNotGenerateAcw=true)]
		internal class IAdapterErrorInvoker : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError {

			/// <summary>
			/// Global reference to the wrapped object's actual Java class. It is set in the
			/// constructor and used for every method-ID lookup, and `Dispose` deletes it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Inside this nested class, `_members` resolves to the invoker's own table, declared
			/// further down, not the adapter's. This property therefore gives the `AdapterError`
			/// interface class that `Validate` checks against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Wraps a handle as `IAdapterError`, reusing an existing peer when there is one.
			/// `transfer` decides who owns the handle.
			/// </summary>
			public static global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor call, before the wrapper takes the handle. It
			/// returns the handle unchanged so it can be used inline in the base-constructor
			/// argument.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// A Java object that does not implement `AdapterError` is rejected with
				// `InvalidCastException`, whose message includes its real Java class name.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.mediation.applovin.AppLovinMediationAdapter.AdapterError"));
				return handle;
			}

			/// <summary>
			/// The class reference is released before the base class disposes the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after deletion makes a second `Dispose` skip the delete
				// instead of releasing the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated before the base class takes it, according to `transfer`. The
			/// body then caches the object's class.
			/// </summary>
			public IAdapterErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` returns a local reference, which becomes invalid when the
				// current JNI frame ends.
				IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
				// A global reference keeps the class usable for method-ID lookups for the lifetime
				// of this invoker.
				class_ref = JNIEnv.NewGlobalRef (jniClass);
				// Once the global copy exists, the local class reference is no longer needed and
				// is freed at once.
				JNIEnv.DeleteLocalRef (jniClass);
			}

			static Delegate cb_annotationType;
#pragma warning disable 0169
			/// <summary>
			/// Connector for `annotationType`, for peers that implement the annotation interface in
			/// managed code.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Converts the managed `Class` result into a new local reference returned to Java.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for `annotationType`. It is zero until the first call and is cached per
			/// instance, because the lookup uses this instance's class reference.
			/// </summary>
			IntPtr id_annotationType;
			// Metadata.xml XPath interface method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/interface[@name='AppLovinMediationAdapter.AdapterError']/method[@name='annotationType' and count(parameter)=0]"
			[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler")]
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				// The first call looks up the method ID on the object's own class; later calls
				// reuse it.
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// `CallObjectMethod` returns a local reference, which `TransferLocalRef` hands to
				// the returned `Class` wrapper.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for `equals`, using the one-reference, boolean-returning delegate shape.
			/// </summary>
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java entry point for `equals`. Both the receiver and the argument are borrowed
			/// handles.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				// Calls `Equals` through the interface, which resolves to the `Java.Lang.Object`
				// overload rather than the .NET `object` overload.
				return __this.Equals (obj);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per-instance method ID for `equals`, filled on first use.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			// Metadata.xml XPath interface method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/interface[@name='AppLovinMediationAdapter.AdapterError']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				// One stack-allocated argument slot. A null `obj` is passed to Java as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				// Java's virtual dispatch picks the wrapped object's own `equals` implementation.
				return JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
			}

			static Delegate cb_hashCode;
#pragma warning disable 0169
			/// <summary>
			/// Connector for `hashCode`. Its delegate shape returns an `int`.
			/// </summary>
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Java entry point for `hashCode`. It calls the managed `GetHashCode` of the peer that
			/// Java invoked.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per-instance method ID for `hashCode`.
			/// </summary>
			IntPtr id_hashCode;
			// Metadata.xml XPath interface method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/interface[@name='AppLovinMediationAdapter.AdapterError']/method[@name='hashCode' and count(parameter)=0]"
			[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
			public unsafe int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Returns the Java hash code directly; an `int` result needs no reference cleanup.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

			static Delegate cb_toString;
#pragma warning disable 0169
			/// <summary>
			/// Connector for `toString`.
			/// </summary>
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Java entry point for `toString`.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Applovin.AppLovinMediationAdapter.IAdapterError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// `NewString` copies the managed string into a new Java string. The local
				// reference to it is the value returned to Java.
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per-instance method ID for `toString`.
			/// </summary>
			IntPtr id_toString;
			// Metadata.xml XPath interface method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinMediationAdapter']/interface[@name='AppLovinMediationAdapter.AdapterError']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
			public unsafe string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// `GetString` copies the Java string into a managed one, and `TransferLocalRef`
				// frees the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member table for the `AdapterError` interface's Java name. `java_class_ref` and
			/// `JniPeerMembers` read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/mediation/applovin/AppLovinMediationAdapter$AdapterError", typeof (IAdapterErrorInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the adapter, whose threshold class is its declared class, the threshold
				// here is the wrapped object's concrete class, cached in the constructor.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with the invoker's threshold class.
				get { return _members.ManagedPeerType; }
			}

		}

	}
}
