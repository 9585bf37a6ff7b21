/*
 * Exercises the AppLovin utility methods through the bindings. It covers reading the SDK key and
 * zone from server parameters and the mute flag from network extras. It also covers building an
 * AdError from an AppLovin code and mapping the three standard AdMob banner sizes to AppLovin
 * sizes, with any other size mapping to null.
 */
using Android.Gms.Ads;
using Com.Applovin.Mediation;
using Com.Applovin.Sdk;
using Com.Google.Ads.Mediation.Applovin;
using Xunit;

public class UtilsTests {
	[Fact]
	public void ServerParametersAreReadAndANullBundleThrowsTheJavaException ()
	{
		var parameters = Recorder.ServerParameters ("key-1", "zone-1");
		Assert.Equal ("key-1", AppLovinUtils.RetrieveSdkKey (Recorder.Context, parameters));
		Assert.Equal ("zone-1", AppLovinUtils.RetrieveZoneId (parameters));

		// A null Bundle makes the Java side throw NullPointerException, which reaches C# as a
		// Java.Lang.Throwable whose message starts with the Java class name.
		var e = Assert.Throws<Java.Lang.Throwable> (() => AppLovinUtils.RetrieveZoneId (null));
		Assert.StartsWith ("java.lang.NullPointerException", e.Message);
		// Repeating the valid call shows the binding still works after the Java exception.
		Assert.Equal ("zone-1", AppLovinUtils.RetrieveZoneId (parameters));
	}

	[Fact]
	public void MuteAudioComesFromTheNetworkExtras ()
	{
		Assert.True (AppLovinUtils.ShouldMuteAudio (new AppLovinExtras.Builder ().SetMuteAudio (true).Build ()));
		Assert.False (AppLovinUtils.ShouldMuteAudio (new AppLovinExtras.Builder ().SetMuteAudio (false).Build ()));
		// Null extras yield false rather than an exception.
		Assert.False (AppLovinUtils.ShouldMuteAudio (null));
	}

	[Fact]
	public void AdErrorCarriesTheAppLovinCode ()
	{
		var error = AppLovinUtils.GetAdError (204);
		Assert.Equal (204, error.Code);
		// The message is the prefix followed by the code, here the prefix plus "204".
		Assert.Equal (AppLovinUtils.ErrorMsgReasonPrefix + 204, error.Message);
		Assert.Equal (AppLovinMediationAdapter.ApplovinSdkErrorDomain, error.Domain);
	}

	[Fact]
	public void AdMobSizesMapToAppLovinSizes ()
	{
		Assert.Same (AppLovinAdSize.Banner, AppLovinUtils.AppLovinAdSizeFromAdMobAdSize (Recorder.Context, new AdSize (320, 50)));
		Assert.Same (AppLovinAdSize.Leader, AppLovinUtils.AppLovinAdSizeFromAdMobAdSize (Recorder.Context, new AdSize (728, 90)));
		Assert.Same (AppLovinAdSize.Mrec, AppLovinUtils.AppLovinAdSizeFromAdMobAdSize (Recorder.Context, new AdSize (300, 250)));
		// 100x100 matches none of the three mapped sizes, so no AppLovin size is returned.
		Assert.Null (AppLovinUtils.AppLovinAdSizeFromAdMobAdSize (Recorder.Context, new AdSize (100, 100)));
	}
}
