/*
 * Test double for the mediation SDK's initialization, ad-load and signal callbacks, so Java code
 * can report back into C#. Each callback stores its argument in a public field for a test to
 * inspect. Static helpers build server-parameter bundles and configuration lists.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Android.Gms.Ads.Mediation.Rtb;
using Android.OS;
using Com.Applovin.Mediation;

// A C# implementation of the mediation SDK's callbacks, called from Java; it keeps what it got.
class Recorder : Java.Lang.Object, IInitializationCompleteCallback, IMediationAdLoadCallback, ISignalCallbacks {
	/// <summary>
	/// Holds true after initialization succeeds, the ad after a load succeeds, or the signals
	/// string, whichever success callback ran last.
	/// </summary>
	public object Result;
	public string Failure;
	public AdError Error;

	public void OnInitializationSucceeded () => Result = true;
	public void OnInitializationFailed (string error) => Failure = error;
	public void OnSuccess (Java.Lang.Object ad) => Result = ad;
	public void OnSuccess (string signals) => Result = signals;
	public void OnFailure (AdError adError) => Error = adError;

	public static readonly Context Context = new Context ();

	public static Bundle ServerParameters (string sdkKey, string zoneId = null)
	{
		var parameters = new Bundle ();
		parameters.PutString (AppLovinUtils.ServerParameterKeys.SdkKey, sdkKey);
		// With the default zoneId, a null value is stored under the zone key.
		parameters.PutString (AppLovinUtils.ServerParameterKeys.ZoneId, zoneId);
		return parameters;
	}

	/// <summary>
	/// Builds a single configuration from the SDK key, with its zone left null.
	/// </summary>
	public static List<MediationConfiguration> Configurations (string sdkKey) => new () { new MediationConfiguration (ServerParameters (sdkKey)) };
}
