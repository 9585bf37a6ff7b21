// The host's part, as the mediation SDK plays it on a phone: network extras, initialization, versions,
// a signal, a bidding interstitial loaded and shown, and a banner in the zone.
// Usage: dotnet run --project example -- <sdkKey> <zoneId>
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Android.Gms.Ads.Mediation.Rtb;
using Android.OS;
using Com.Applovin.Mediation;
using Com.Applovin.Mediation.Rtb;
using Com.Applovin.Sdk;
using Com.Google.Ads.Mediation.Applovin;

// Plays a mediation host against the adapter. It builds network extras and reads the mute flag
// back, puts the command-line SDK key and zone into one server-parameter bundle, and initializes.
// It then prints both versions, collects a bid token, loads and shows a bidding interstitial, and
// finally loads a 320x50 banner. A single Callbacks object receives every callback, and its
// Failed, Token and Ad fields carry results from one step to the next. The exit code is 1 when a
// failure callback has fired.
string sdkKey = args.Length > 0 ? args [0] : null;
string zoneId = args.Length > 1 ? args [1] : null;
var context = new Context ();

Bundle extras = new AppLovinExtras.Builder ().SetMuteAudio (true).Build ();
Console.WriteLine ($"network extras: mute audio = {AppLovinUtils.ShouldMuteAudio (extras)}");

var serverParameters = new Bundle ();
serverParameters.PutString (AppLovinUtils.ServerParameterKeys.SdkKey, sdkKey);
serverParameters.PutString (AppLovinUtils.ServerParameterKeys.ZoneId, zoneId);
var configurations = new List<MediationConfiguration> { new MediationConfiguration (serverParameters) };

var adapter = new AppLovinMediationAdapter ();
var callbacks = new Callbacks ();
adapter.Initialize (context, callbacks, configurations);
// Failed is read as soon as Initialize returns, so only a failure reported before that return ends
// the run here.
if (callbacks.Failed)
	return 1;

VersionInfo version = adapter.VersionInfo, sdkVersion = adapter.SDKVersionInfo;
Console.WriteLine ($"adapter version: {version.MajorVersion}.{version.MinorVersion}.{version.MicroVersion}");
Console.WriteLine ($"AppLovin SDK version: {sdkVersion.MajorVersion}.{sdkVersion.MinorVersion}.{sdkVersion.MicroVersion}");

adapter.CollectSignals (new RtbSignalData (context, configurations), callbacks);
// Token holds whatever string the signal callback delivered, or null if none arrived before this
// call.
adapter.LoadRtbInterstitialAd (new MediationInterstitialAdConfiguration (context, callbacks.Token, serverParameters), callbacks);
// The type test skips showing when no ad was stored or the stored ad is of another type.
if (callbacks.Ad is AppLovinRtbInterstitialRenderer interstitial) {
	interstitial.ShowAd (context);
	Console.WriteLine ("interstitial shown");
}

adapter.LoadBannerAd (new MediationBannerAdConfiguration (context, null, serverParameters, new AdSize (320, 50)), callbacks);
return callbacks.Failed ? 1 : 0;

// Prints what each callback of the adapter receives.
class Callbacks : Java.Lang.Object, IInitializationCompleteCallback, ISignalCallbacks, IMediationAdLoadCallback {
	/// <summary>
	/// Set by either failure callback and never cleared, so one failure anywhere makes the final
	/// exit code 1.
	/// </summary>
	public bool Failed;
	public string Token;
	public Java.Lang.Object Ad;

	public void OnInitializationSucceeded () => Console.WriteLine ("initialization succeeded");

	public void OnInitializationFailed (string error)
	{
		Failed = true;
		Console.WriteLine ($"initialization failed: {error}");
	}

	/// <summary>
	/// The assignment inside the interpolation stores the bid token for the interstitial load and
	/// prints it in one step.
	/// </summary>
	public void OnSuccess (string signals) => Console.WriteLine ($"signal collected: bid token {Token = signals}");

	public void OnSuccess (Java.Lang.Object ad)
	{
		Ad = ad;
		Console.WriteLine ($"ad loaded: {ad.GetType ().Name}" + (ad is AppLovinAd loaded ? $" in zone {loaded.ZoneId}" : ""));
	}

	public void OnFailure (AdError adError)
	{
		Failed = true;
		Console.WriteLine ($"failed: {adError.Code} {adError.Message} ({adError.Domain})");
	}
}
