/*
 * xUnit tests that drive the AppLovin mediation adapter, its RTB interstitial renderer and its ad
 * factory through the bound classes, checking the results and error codes that each call reports
 * to a Recorder. Each test builds its inputs with Recorder's static helpers (Context,
 * Configurations, ServerParameters) and afterwards reads the outcome from the Recorder's Result,
 * Error or Failure. The bidding tests first collect signals, so that the returned bid token can be
 * passed back as the bid response of a load. Two nested subclasses override bound methods: one
 * checks that a call made from Java reaches a C# override, the other captures the dialog that a
 * factory creates.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Android.Gms.Ads.Mediation.Rtb;
using Android.Runtime;
using Com.Applovin.Adview;
using Com.Applovin.Mediation;
using Com.Applovin.Mediation.Rtb;
using Com.Applovin.Sdk;
using Com.Google.Ads.Mediation.Applovin;
using Xunit;

public class AdapterTests {
	/// <summary>
	/// xUnit builds a new instance of the test class for each test, so every test gets its own
	/// adapter; static state such as AppLovinSdkSettings is not reset this way.
	/// </summary>
	readonly AppLovinMediationAdapter adapter = new AppLovinMediationAdapter ();

	[Fact]
	public void InitializeSucceedsOnlyWithAnSdkKey ()
	{
		var withKey = new Recorder ();
		adapter.Initialize (Recorder.Context, withKey, Recorder.Configurations ("init-key"));
		Assert.Equal (true, withKey.Result);

		var withoutKey = new Recorder ();
		adapter.Initialize (Recorder.Context, withoutKey, Recorder.Configurations (null));
		Assert.Null (withoutKey.Result);
		Assert.NotEmpty (withoutKey.Failure);
	}

	class CountingAdapter : AppLovinMediationAdapter {
		/// <summary>
		/// Starts at -1 so that an override that was never reached can be told apart from one
		/// reached with an empty list, which would give 0.
		/// </summary>
		public int Configurations = -1;

		public override void Initialize (Context context, IInitializationCompleteCallback callback, IList<MediationConfiguration> configurations)
		{
			Configurations = configurations.Count;
			// Forwards to the bound Initialize so that the adapter's own initialization still runs
			// and reports to the callback, which the test below checks.
			base.Initialize (context, callback, configurations);
		}
	}

	[Fact]
	public unsafe void JavaCallOfInitializeReachesTheCSharpOverride ()
	{
		var counting = new CountingAdapter ();
		var initialized = new Recorder ();
		// The method ID comes from the object's own Java class, and CallVoidMethod then dispatches
		// virtually, as a call from Java code would.
		var cls = JNIEnv.GetObjectClass (counting.Handle);
		var initialize = JNIEnv.GetMethodID (cls, "initialize", "(Landroid/content/Context;Lcom/google/android/gms/ads/mediation/InitializationCompleteCallback;Ljava/util/List;)V");
		JNIEnv.DeleteLocalRef (cls);
		// The Java list is a local reference owned by the test, so it is deleted right after the
		// call.
		var list = JavaList<MediationConfiguration>.ToLocalJniHandle (Recorder.Configurations ("java-key"));
		// The arguments follow the order of the JNI signature above: Context,
		// InitializationCompleteCallback, List.
		JValue* args = stackalloc JValue [] { new JValue (Recorder.Context.Handle), new JValue (initialized.Handle), new JValue (list) };
		JNIEnv.CallVoidMethod (counting.Handle, initialize, args);
		JNIEnv.DeleteLocalRef (list);
		// One configuration went in, so 1 shows that the Java call reached the C# override with
		// the list intact; -1 would mean the override never ran.
		Assert.Equal (1, counting.Configurations);
		Assert.Equal (true, initialized.Result);
	}

	[Fact]
	public void VersionsComeFromTheAdapterAndTheSdk ()
	{
		var adapterVersion = adapter.VersionInfo;
		// Compared as a tuple, so a mismatch reports all three parts at once.
		Assert.Equal ((11, 11, 300), (adapterVersion.MajorVersion, adapterVersion.MinorVersion, adapterVersion.MicroVersion));
		var sdkVersion = adapter.SDKVersionInfo;
		Assert.Equal (AppLovinSdk.Version, $"{sdkVersion.MajorVersion}.{sdkVersion.MinorVersion}.{sdkVersion.MicroVersion}");
	}

	/// <summary>
	/// Returns the Result as a string, which is null when the callback received no string, as in
	/// the no-key case below.
	/// </summary>
	string CollectSignals (string sdkKey, Recorder signals)
	{
		adapter.CollectSignals (new RtbSignalData (Recorder.Context, Recorder.Configurations (sdkKey)), signals);
		return signals.Result as string;
	}

	[Fact]
	public void SignalsGiveABidTokenOrTheEmptyTokenError ()
	{
		Assert.NotEmpty (CollectSignals ("signal-key", new Recorder ()));

		var noKey = new Recorder ();
		// Without a key there is no token, and the error must carry ErrorEmptyBidToken.
		Assert.Null (CollectSignals (null, noKey));
		Assert.Equal (AppLovinMediationAdapter.ErrorEmptyBidToken, noKey.Error.Code);
	}

	[Fact]
	public void WaterfallLoadsCheckKeyAndBannerSize ()
	{
		var banner = new Recorder ();
		adapter.LoadBannerAd (new MediationBannerAdConfiguration (Recorder.Context, null, Recorder.ServerParameters ("load-key", "zone-b"), new AdSize (320, 50)), banner);
		Assert.Equal ("zone-b", Assert.IsType<AppLovinAd> (banner.Result).ZoneId);

		var mismatch = new Recorder ();
		// The key is valid here, but a 100x100 size fails with ErrorBannerSizeMismatch, unlike the
		// 320x50 request above.
		adapter.LoadBannerAd (new MediationBannerAdConfiguration (Recorder.Context, null, Recorder.ServerParameters ("load-key"), new AdSize (100, 100)), mismatch);
		Assert.Equal (AppLovinMediationAdapter.ErrorBannerSizeMismatch, mismatch.Error.Code);

		var interstitial = new Recorder ();
		adapter.LoadInterstitialAd (new MediationInterstitialAdConfiguration (Recorder.Context, null, Recorder.ServerParameters ("load-key", "zone-i")), interstitial);
		Assert.IsType<AppLovinAd> (interstitial.Result);

		var rewarded = new Recorder ();
		adapter.LoadRewardedAd (new MediationRewardedAdConfiguration (Recorder.Context, null, Recorder.ServerParameters ("load-key", "zone-r")), rewarded);
		Assert.Equal ("zone-r", Assert.IsType<AppLovinIncentivizedInterstitial> (rewarded.Result).ZoneId);

		var noKey = new Recorder ();
		adapter.LoadInterstitialAd (new MediationInterstitialAdConfiguration (Recorder.Context, null, Recorder.ServerParameters (null)), noKey);
		Assert.Equal (AppLovinMediationAdapter.ErrorInvalidServerParameters, noKey.Error.Code);
	}

	[Fact]
	public void BiddingLoadsFillOnlyForAnIssuedToken ()
	{
		// The token issued by CollectSignals is passed back as the bid response of each RTB load
		// below.
		string token = CollectSignals ("bid-key", new Recorder ());
		var interstitial = new Recorder ();
		adapter.LoadRtbInterstitialAd (new MediationInterstitialAdConfiguration (Recorder.Context, token, Recorder.ServerParameters ("bid-key")), interstitial);
		Assert.IsType<AppLovinRtbInterstitialRenderer> (interstitial.Result);

		var rewarded = new Recorder ();
		adapter.LoadRtbRewardedAd (new MediationRewardedAdConfiguration (Recorder.Context, token, Recorder.ServerParameters ("bid-key")), rewarded);
		Assert.IsType<AppLovinIncentivizedInterstitial> (rewarded.Result);

		var unknown = new Recorder ();
		// For a token that was never issued, the error's message and domain must match what
		// AppLovinUtils.GetAdError gives for the reported code, so the test checks consistency
		// rather than a fixed text.
		adapter.LoadRtbInterstitialAd (new MediationInterstitialAdConfiguration (Recorder.Context, "not-issued", Recorder.ServerParameters ("bid-key")), unknown);
		Assert.Equal (AppLovinUtils.GetAdError (unknown.Error.Code).Message, unknown.Error.Message);
		Assert.Equal (AppLovinMediationAdapter.ApplovinSdkErrorDomain, unknown.Error.Domain);
	}

	class KeepingFactory : AppLovinAdFactory {
		/// <summary>
		/// Keeps the dialog made by the base factory, so that after ShowAd the test can see which
		/// ad it showed.
		/// </summary>
		public IAppLovinInterstitialAdDialog Dialog;

		public override IAppLovinInterstitialAdDialog CreateInterstitialAdDialog (AppLovinSdk sdk, Context context) => Dialog = base.CreateInterstitialAdDialog (sdk, context);
	}

	[Fact]
	public void RendererLoadsAndShowsInTheFactorysDialog ()
	{
		string token = CollectSignals ("render-key", new Recorder ());
		var loaded = new Recorder ();
		var factory = new KeepingFactory ();
		// The renderer gets the keeping factory, so the dialog it shows in is the one the test
		// inspects.
		var renderer = new AppLovinRtbInterstitialRenderer (new MediationInterstitialAdConfiguration (Recorder.Context, token, Recorder.ServerParameters ("render-key")), loaded, new AppLovinInitializer (), factory);
		renderer.LoadAd ();
		// After LoadAd, the renderer itself must be the success result, checked by reference.
		Assert.Same (renderer, loaded.Result);

		renderer.ShowAd (Recorder.Context);
		Assert.NotNull (factory.Dialog.ShownAd);
	}

	[Fact]
	public void FactoryCreatesTheSdksAds ()
	{
		var sdk = AppLovinSdk.GetInstance ("factory-key", null, Recorder.Context);
		var factory = new AppLovinAdFactory ();
		// Without a zone the incentivized interstitial has a null ZoneId, and a freshly created
		// dialog has shown no ad yet.
		Assert.Null (factory.CreateIncentivizedInterstitial (sdk).ZoneId);
		Assert.Equal ("zone-f", factory.CreateIncentivizedInterstitial ("zone-f", sdk).ZoneId);
		Assert.Null (factory.CreateInterstitialAdDialog (sdk, Recorder.Context).ShownAd);
	}

	[Fact]
	public void SdkSettingsGoToTheSdksMadeAfterwards ()
	{
		var settings = new AppLovinSdkSettings (Recorder.Context);
		// The property is static, so these settings stay in place for any later test in the same
		// process.
		AppLovinMediationAdapter.AppLovinSdkSettings = settings;
		Assert.Same (settings, AppLovinMediationAdapter.AppLovinSdkSettings);

		adapter.Initialize (Recorder.Context, new Recorder (), Recorder.Configurations ("settings-key"));
		// An SDK fetched by the same key after Initialize must carry the settings that were set
		// beforehand.
		Assert.Same (settings, AppLovinSdk.GetInstance ("settings-key", null, Recorder.Context).Settings);
	}
}
