// C# binding stand-ins for the mediation SDK's bound types (Android.Gms.Ads, .Mediation and
// .Mediation.Rtb), over the Java stand-ins in java/com/google/android/gms. Only the members that
// src/, the tests and the example call; the interfaces have invokers so that C# callbacks work.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Ads
{
	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdSize", DoNotGenerateAcw=true)]
	public sealed class AdSize : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/AdSize", typeof (AdSize));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		internal AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(II)V", "")]
		public AdSize (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => Binding.Create (_members, this, "(II)V", width, height);
	}

	[global::Android.Runtime.Register ("com/google/android/gms/ads/AdError", DoNotGenerateAcw=true)]
	public class AdError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/AdError", typeof (AdError));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected AdError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int Code {
			[Register ("getCode", "()I", "")]
			get => Binding.Int (_members, "getCode.()I", this);
		}

		public string Domain {
			[Register ("getDomain", "()Ljava/lang/String;", "")]
			get => Binding.String (_members, "getDomain.()Ljava/lang/String;", this);
		}

		public string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get => Binding.String (_members, "getMessage.()Ljava/lang/String;", this);
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/ads/VersionInfo", DoNotGenerateAcw=true)]
	public class VersionInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/VersionInfo", typeof (VersionInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected VersionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int MajorVersion {
			[Register ("getMajorVersion", "()I", "")]
			get => Binding.Int (_members, "getMajorVersion.()I", this);
		}

		public int MinorVersion {
			[Register ("getMinorVersion", "()I", "")]
			get => Binding.Int (_members, "getMinorVersion.()I", this);
		}

		public int MicroVersion {
			[Register ("getMicroVersion", "()I", "")]
			get => Binding.Int (_members, "getMicroVersion.()I", this);
		}
	}
}

namespace Android.Gms.Ads.Mediation
{
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationConfiguration", DoNotGenerateAcw=true)]
	public class MediationConfiguration : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/MediationConfiguration", typeof (MediationConfiguration));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected MediationConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Takes only the server parameters here; the SDK's constructor also takes an AdFormat
		/// ahead of the Bundle.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Bundle;)V", "")]
		public MediationConfiguration (global::Android.OS.Bundle serverParameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			Binding.Create (_members, this, "(Landroid/os/Bundle;)V", serverParameters);
	}

	/// <summary>
	/// Derives straight from Java.Lang.Object here, and none of its constructor arguments can be
	/// read back; in the SDK the class extends MediationAdConfiguration, whose getters such as
	/// getServerParameters and getBidResponse return them, and its constructor takes further
	/// arguments.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationBannerAdConfiguration", DoNotGenerateAcw=true)]
	public class MediationBannerAdConfiguration : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/MediationBannerAdConfiguration", typeof (MediationBannerAdConfiguration));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected MediationBannerAdConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;Lcom/google/android/gms/ads/AdSize;)V", "")]
		public MediationBannerAdConfiguration (global::Android.Content.Context context, string bidResponse, global::Android.OS.Bundle serverParameters, global::Android.Gms.Ads.AdSize adSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			Binding.Create (_members, this, "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;Lcom/google/android/gms/ads/AdSize;)V", context, bidResponse, serverParameters, adSize);
	}

	/// <summary>
	/// Like the banner configuration above: in the SDK this class extends MediationAdConfiguration,
	/// offers getters for its values and has a longer constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration", DoNotGenerateAcw=true)]
	public class MediationInterstitialAdConfiguration : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration", typeof (MediationInterstitialAdConfiguration));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected MediationInterstitialAdConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;)V", "")]
		public MediationInterstitialAdConfiguration (global::Android.Content.Context context, string bidResponse, global::Android.OS.Bundle serverParameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			Binding.Create (_members, this, "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;)V", context, bidResponse, serverParameters);
	}

	/// <summary>
	/// Like the banner configuration above: in the SDK this class extends MediationAdConfiguration,
	/// offers getters for its values and has a longer constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationRewardedAdConfiguration", DoNotGenerateAcw=true)]
	public class MediationRewardedAdConfiguration : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/MediationRewardedAdConfiguration", typeof (MediationRewardedAdConfiguration));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected MediationRewardedAdConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;)V", "")]
		public MediationRewardedAdConfiguration (global::Android.Content.Context context, string bidResponse, global::Android.OS.Bundle serverParameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			Binding.Create (_members, this, "(Landroid/content/Context;Ljava/lang/String;Landroid/os/Bundle;)V", context, bidResponse, serverParameters);
	}

	/// <summary>
	/// Has no invoker and no Register on ShowAd here; the bound SDK interface names its invoker and
	/// registers showAd with its JNI signature and handler.
	/// </summary>
	[Register ("com/google/android/gms/ads/mediation/MediationInterstitialAd")]
	public interface IMediationInterstitialAd : IJavaObject {
		void ShowAd (global::Android.Content.Context context);
	}

	[Register ("com/google/android/gms/ads/mediation/InitializationCompleteCallback", "", "Android.Gms.Ads.Mediation.IInitializationCompleteCallbackInvoker")]
	public interface IInitializationCompleteCallback : IJavaObject {
		[Register ("onInitializationFailed", "(Ljava/lang/String;)V", "GetOnInitializationFailed_Ljava_lang_String_Handler:Android.Gms.Ads.Mediation.IInitializationCompleteCallbackInvoker, Stubs")]
		void OnInitializationFailed (string error);

		[Register ("onInitializationSucceeded", "()V", "GetOnInitializationSucceededHandler:Android.Gms.Ads.Mediation.IInitializationCompleteCallbackInvoker, Stubs")]
		void OnInitializationSucceeded ();
	}

	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/InitializationCompleteCallback", DoNotGenerateAcw=true)]
	internal class IInitializationCompleteCallbackInvoker : global::Java.Lang.Object, IInitializationCompleteCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/InitializationCompleteCallback", typeof (IInitializationCompleteCallbackInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		public IInitializationCompleteCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_onInitializationFailed_Ljava_lang_String_;
		static Delegate GetOnInitializationFailed_Ljava_lang_String_Handler () =>
			cb_onInitializationFailed_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInitializationFailed_Ljava_lang_String_);

		static void n_OnInitializationFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error) =>
			GetObject<IInitializationCompleteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnInitializationFailed (JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer));

		public void OnInitializationFailed (string error) => Binding.Void (_members, "onInitializationFailed.(Ljava/lang/String;)V", this, error);

		static Delegate cb_onInitializationSucceeded;
		static Delegate GetOnInitializationSucceededHandler () =>
			cb_onInitializationSucceeded ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnInitializationSucceeded);

		static void n_OnInitializationSucceeded (IntPtr jnienv, IntPtr native__this) =>
			GetObject<IInitializationCompleteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnInitializationSucceeded ();

		public void OnInitializationSucceeded () => Binding.Void (_members, "onInitializationSucceeded.()V", this);
	}

	/// <summary>
	/// Not generic here, and onSuccess returns nothing; in the SDK, MediationAdLoadCallback is
	/// generic over the ad type and its callback type, and onSuccess returns an object of that
	/// callback type.
	/// </summary>
	[Register ("com/google/android/gms/ads/mediation/MediationAdLoadCallback", "", "Android.Gms.Ads.Mediation.IMediationAdLoadCallbackInvoker")]
	public interface IMediationAdLoadCallback : IJavaObject {
		[Register ("onFailure", "(Lcom/google/android/gms/ads/AdError;)V", "GetOnFailure_Lcom_google_android_gms_ads_AdError_Handler:Android.Gms.Ads.Mediation.IMediationAdLoadCallbackInvoker, Stubs")]
		void OnFailure (global::Android.Gms.Ads.AdError adError);

		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Android.Gms.Ads.Mediation.IMediationAdLoadCallbackInvoker, Stubs")]
		void OnSuccess (global::Java.Lang.Object ad);
	}

	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/MediationAdLoadCallback", DoNotGenerateAcw=true)]
	internal class IMediationAdLoadCallbackInvoker : global::Java.Lang.Object, IMediationAdLoadCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/MediationAdLoadCallback", typeof (IMediationAdLoadCallbackInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		public IMediationAdLoadCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_onFailure_Lcom_google_android_gms_ads_AdError_;
		static Delegate GetOnFailure_Lcom_google_android_gms_ads_AdError_Handler () =>
			cb_onFailure_Lcom_google_android_gms_ads_AdError_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_google_android_gms_ads_AdError_);

		static void n_OnFailure_Lcom_google_android_gms_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adError) =>
			GetObject<IMediationAdLoadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnFailure (GetObject<global::Android.Gms.Ads.AdError> (native_adError, JniHandleOwnership.DoNotTransfer));

		public void OnFailure (global::Android.Gms.Ads.AdError adError) => Binding.Void (_members, "onFailure.(Lcom/google/android/gms/ads/AdError;)V", this, adError);

		static Delegate cb_onSuccess_Ljava_lang_Object_;
		static Delegate GetOnSuccess_Ljava_lang_Object_Handler () =>
			cb_onSuccess_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_Object_);

		static void n_OnSuccess_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ad) =>
			GetObject<IMediationAdLoadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnSuccess (GetObject<global::Java.Lang.Object> (native_ad, JniHandleOwnership.DoNotTransfer));

		public void OnSuccess (global::Java.Lang.Object ad) => Binding.Void (_members, "onSuccess.(Ljava/lang/Object;)V", this, ad);
	}
}

namespace Android.Gms.Ads.Mediation.Rtb
{
	/// <summary>
	/// Every member is abstract, none carries Register, and the class derives straight from
	/// Java.Lang.Object here; in the SDK, RtbAdapter extends Adapter, and the load methods have
	/// default bodies that report failure, so a subclass need only override the formats it
	/// supports.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/rtb/RtbAdapter", DoNotGenerateAcw=true)]
	public abstract class RtbAdapter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/rtb/RtbAdapter", typeof (RtbAdapter));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected RtbAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void Initialize (global::Android.Content.Context context, global::Android.Gms.Ads.Mediation.IInitializationCompleteCallback initializationCompleteCallback, IList<global::Android.Gms.Ads.Mediation.MediationConfiguration> mediationConfigurations);
		public abstract global::Android.Gms.Ads.VersionInfo SDKVersionInfo { get; }
		public abstract global::Android.Gms.Ads.VersionInfo VersionInfo { get; }
		public abstract void CollectSignals (RtbSignalData rtbSignalData, ISignalCallbacks signalCallbacks);
		public abstract void LoadBannerAd (global::Android.Gms.Ads.Mediation.MediationBannerAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback);
		public abstract void LoadInterstitialAd (global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback);
		public abstract void LoadRewardedAd (global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback);
		public abstract void LoadRtbInterstitialAd (global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback);
		public abstract void LoadRtbRewardedAd (global::Android.Gms.Ads.Mediation.MediationRewardedAdConfiguration adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback callback);
	}

	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/rtb/RtbSignalData", DoNotGenerateAcw=true)]
	public class RtbSignalData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/rtb/RtbSignalData", typeof (RtbSignalData));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected RtbSignalData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Takes only the context and the configurations here; the SDK's constructor also takes a
		/// Bundle of network extras and an AdSize.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/util/List;)V", "")]
		public RtbSignalData (global::Android.Content.Context context, IList<global::Android.Gms.Ads.Mediation.MediationConfiguration> configurations) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			Binding.Create (_members, this, "(Landroid/content/Context;Ljava/util/List;)V", context, configurations);
	}

	[Register ("com/google/android/gms/ads/mediation/rtb/SignalCallbacks", "", "Android.Gms.Ads.Mediation.Rtb.ISignalCallbacksInvoker")]
	public interface ISignalCallbacks : IJavaObject {
		[Register ("onFailure", "(Lcom/google/android/gms/ads/AdError;)V", "GetOnFailure_Lcom_google_android_gms_ads_AdError_Handler:Android.Gms.Ads.Mediation.Rtb.ISignalCallbacksInvoker, Stubs")]
		void OnFailure (global::Android.Gms.Ads.AdError adError);

		[Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Android.Gms.Ads.Mediation.Rtb.ISignalCallbacksInvoker, Stubs")]
		void OnSuccess (string signals);
	}

	[global::Android.Runtime.Register ("com/google/android/gms/ads/mediation/rtb/SignalCallbacks", DoNotGenerateAcw=true)]
	internal class ISignalCallbacksInvoker : global::Java.Lang.Object, ISignalCallbacks {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/ads/mediation/rtb/SignalCallbacks", typeof (ISignalCallbacksInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		public ISignalCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_onFailure_Lcom_google_android_gms_ads_AdError_;
		static Delegate GetOnFailure_Lcom_google_android_gms_ads_AdError_Handler () =>
			cb_onFailure_Lcom_google_android_gms_ads_AdError_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFailure_Lcom_google_android_gms_ads_AdError_);

		static void n_OnFailure_Lcom_google_android_gms_ads_AdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adError) =>
			GetObject<ISignalCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnFailure (GetObject<global::Android.Gms.Ads.AdError> (native_adError, JniHandleOwnership.DoNotTransfer));

		public void OnFailure (global::Android.Gms.Ads.AdError adError) => Binding.Void (_members, "onFailure.(Lcom/google/android/gms/ads/AdError;)V", this, adError);

		static Delegate cb_onSuccess_Ljava_lang_String_;
		static Delegate GetOnSuccess_Ljava_lang_String_Handler () =>
			cb_onSuccess_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_String_);

		static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signals) =>
			GetObject<ISignalCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnSuccess (JNIEnv.GetString (native_signals, JniHandleOwnership.DoNotTransfer));

		public void OnSuccess (string signals) => Binding.Void (_members, "onSuccess.(Ljava/lang/String;)V", this, signals);
	}
}
