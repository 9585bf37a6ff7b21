// C# binding stand-ins for the AppLovin SDK's bound types (Com.Applovin.Sdk, Com.Applovin.Adview),
// over the Java stand-ins in java/com/applovin/sdk and java/com/applovin/adview. Only the members
// that src/, the tests and the example call.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Sdk
{
	[global::Android.Runtime.Register ("com/applovin/sdk/AppLovinSdk", DoNotGenerateAcw=true)]
	public class AppLovinSdk : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/sdk/AppLovinSdk", typeof (AppLovinSdk));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected AppLovinSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("VERSION")]
		public const string Version = "12.4.2";

		[Register ("getInstance", "(Ljava/lang/String;Lcom/applovin/sdk/AppLovinSdkSettings;Landroid/content/Context;)Lcom/applovin/sdk/AppLovinSdk;", "")]
		public static AppLovinSdk GetInstance (string sdkKey, AppLovinSdkSettings settings, global::Android.Content.Context context) =>
			Binding.StaticObject<AppLovinSdk> (_members, "getInstance.(Ljava/lang/String;Lcom/applovin/sdk/AppLovinSdkSettings;Landroid/content/Context;)Lcom/applovin/sdk/AppLovinSdk;", sdkKey, settings, context);

		public AppLovinSdkSettings Settings {
			[Register ("getSettings", "()Lcom/applovin/sdk/AppLovinSdkSettings;", "")]
			get => Binding.Object<AppLovinSdkSettings> (_members, "getSettings.()Lcom/applovin/sdk/AppLovinSdkSettings;", this);
		}
	}

	[global::Android.Runtime.Register ("com/applovin/sdk/AppLovinSdkSettings", DoNotGenerateAcw=true)]
	public class AppLovinSdkSettings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/sdk/AppLovinSdkSettings", typeof (AppLovinSdkSettings));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected AppLovinSdkSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public AppLovinSdkSettings (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			Binding.Create (_members, this, "(Landroid/content/Context;)V", context);
	}

	[global::Android.Runtime.Register ("com/applovin/sdk/AppLovinAdSize", DoNotGenerateAcw=true)]
	public class AppLovinAdSize : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/sdk/AppLovinAdSize", typeof (AppLovinAdSize));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected AppLovinAdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("BANNER")]
		public static AppLovinAdSize Banner => Binding.Field<AppLovinAdSize> (_members, "BANNER.Lcom/applovin/sdk/AppLovinAdSize;");

		[Register ("LEADER")]
		public static AppLovinAdSize Leader => Binding.Field<AppLovinAdSize> (_members, "LEADER.Lcom/applovin/sdk/AppLovinAdSize;");

		[Register ("MREC")]
		public static AppLovinAdSize Mrec => Binding.Field<AppLovinAdSize> (_members, "MREC.Lcom/applovin/sdk/AppLovinAdSize;");
	}

	/// <summary>
	/// A class here; in the AppLovin SDK, AppLovinAd is a Java interface, so a generated binding
	/// exposes it as IAppLovinAd with an invoker rather than as a class.
	/// </summary>
	[global::Android.Runtime.Register ("com/applovin/sdk/AppLovinAd", DoNotGenerateAcw=true)]
	public class AppLovinAd : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/sdk/AppLovinAd", typeof (AppLovinAd));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected AppLovinAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string ZoneId {
			[Register ("getZoneId", "()Ljava/lang/String;", "")]
			get => Binding.String (_members, "getZoneId.()Ljava/lang/String;", this);
		}
	}
}

namespace Com.Applovin.Adview
{
	[global::Android.Runtime.Register ("com/applovin/adview/AppLovinIncentivizedInterstitial", DoNotGenerateAcw=true)]
	public class AppLovinIncentivizedInterstitial : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/adview/AppLovinIncentivizedInterstitial", typeof (AppLovinIncentivizedInterstitial));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected AppLovinIncentivizedInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string ZoneId {
			[Register ("getZoneId", "()Ljava/lang/String;", "")]
			get => Binding.String (_members, "getZoneId.()Ljava/lang/String;", this);
		}
	}

	[Register ("com/applovin/adview/AppLovinInterstitialAdDialog", "", "Com.Applovin.Adview.IAppLovinInterstitialAdDialogInvoker")]
	public interface IAppLovinInterstitialAdDialog : IJavaObject {
		global::Com.Applovin.Sdk.AppLovinAd ShownAd { get; }
	}

	[global::Android.Runtime.Register ("com/applovin/adview/AppLovinInterstitialAdDialog", DoNotGenerateAcw=true)]
	internal class IAppLovinInterstitialAdDialogInvoker : global::Java.Lang.Object, IAppLovinInterstitialAdDialog {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/adview/AppLovinInterstitialAdDialog", typeof (IAppLovinInterstitialAdDialogInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		public IAppLovinInterstitialAdDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public global::Com.Applovin.Sdk.AppLovinAd ShownAd {
			[Register ("getShownAd", "()Lcom/applovin/sdk/AppLovinAd;", "")]
			get => Binding.Object<global::Com.Applovin.Sdk.AppLovinAd> (_members, "getShownAd.()Lcom/applovin/sdk/AppLovinAd;", this);
		}
	}
}
