// Java stand-in for the adapter's AppLovinMediationAdapter: initialization, versions, signals and the
// waterfall and bidding loads, through the AppLovin SDK stand-in.
package com.google.ads.mediation.applovin;

import android.content.Context;
import com.applovin.adview.AppLovinIncentivizedInterstitial;
import com.applovin.mediation.*;
import com.applovin.mediation.rtb.AppLovinRtbInterstitialRenderer;
import com.applovin.sdk.*;
import com.google.android.gms.ads.AdError;
import com.google.android.gms.ads.VersionInfo;
import com.google.android.gms.ads.mediation.*;
import com.google.android.gms.ads.mediation.rtb.*;
import java.util.List;

public class AppLovinMediationAdapter extends RtbAdapter {
	public static final String APPLOVIN_SDK_ERROR_DOMAIN = "com.applovin.sdk";
	public static final String ERROR_DOMAIN = "com.google.ads.mediation.applovin";
	public static final int ERROR_BANNER_SIZE_MISMATCH = 101;
	public static final int ERROR_EMPTY_BID_TOKEN = 104;
	public static final int ERROR_AD_ALREADY_REQUESTED = 105;
	public static final int ERROR_PRESENTATON_AD_NOT_READY = 106;
	public static final int ERROR_AD_FORMAT_UNSUPPORTED = 108;
	public static final int ERROR_INVALID_SERVER_PARAMETERS = 110;

	public static AppLovinSdkSettings appLovinSdkSettings;

	public @interface AdapterError {
	}

	private final AppLovinInitializer initializer = new AppLovinInitializer();
	private final AppLovinAdFactory factory = new AppLovinAdFactory();

	@Override
	public void initialize(Context context, InitializationCompleteCallback callback, List<MediationConfiguration> configurations) {
		boolean anyKey = false;
		for (MediationConfiguration configuration : configurations) {
			String sdkKey = AppLovinUtils.retrieveSdkKey(context, configuration.getServerParameters());
			if (sdkKey != null && !sdkKey.isEmpty()) {
				initializer.retrieveSdk(sdkKey, context);
				anyKey = true;
			}
		}
		if (anyKey)
			callback.onInitializationSucceeded();
		else
			callback.onInitializationFailed("Missing or invalid SDK Key.");
	}

	// "a.b.c.d" gives a, b, c * 100 + d; "a.b.c" gives a, b, c.
	private static VersionInfo versionOf(String version) {
		String[] parts = version.split("\\.");
		int micro = Integer.parseInt(parts[2]);
		return new VersionInfo(Integer.parseInt(parts[0]), Integer.parseInt(parts[1]), parts.length > 3 ? micro * 100 + Integer.parseInt(parts[3]) : micro);
	}

	@Override
	public VersionInfo getVersionInfo() { return versionOf(BuildConfig.ADAPTER_VERSION); }

	@Override
	public VersionInfo getSDKVersionInfo() { return versionOf(AppLovinSdk.VERSION); }

	@Override
	public void collectSignals(RtbSignalData data, SignalCallbacks callbacks) {
		List<MediationConfiguration> configurations = data.getConfigurations();
		String sdkKey = configurations.isEmpty() ? null : AppLovinUtils.retrieveSdkKey(data.getContext(), configurations.get(0).getServerParameters());
		String token = initializer.retrieveSdk(sdkKey, data.getContext()).getAdService().getBidToken();
		if (token.isEmpty())
			callbacks.onFailure(new AdError(ERROR_EMPTY_BID_TOKEN, "Failed to generate bid token.", ERROR_DOMAIN));
		else
			callbacks.onSuccess(token);
	}

	// The SDK of the configuration's key, or null after reporting the missing key.
	private AppLovinSdk sdkFor(MediationAdConfiguration configuration, MediationAdLoadCallback callback) {
		String sdkKey = AppLovinUtils.retrieveSdkKey(configuration.getContext(), configuration.getServerParameters());
		if (sdkKey == null || sdkKey.isEmpty()) {
			callback.onFailure(new AdError(ERROR_INVALID_SERVER_PARAMETERS, "Missing or invalid SDK Key.", ERROR_DOMAIN));
			return null;
		}
		return initializer.retrieveSdk(sdkKey, configuration.getContext());
	}

	// Answers the load callback with the given ad, or the loaded one when none is given.
	private static AppLovinAdLoadListener listener(MediationAdLoadCallback callback, Object ad) {
		return new AppLovinAdLoadListener() {
			public void adReceived(AppLovinAd loaded) { callback.onSuccess(ad != null ? ad : loaded); }

			public void failedToReceiveAd(int errorCode) { callback.onFailure(AppLovinUtils.getAdError(errorCode)); }
		};
	}

	@Override
	public void loadBannerAd(MediationBannerAdConfiguration configuration, MediationAdLoadCallback callback) {
		AppLovinSdk sdk = sdkFor(configuration, callback);
		if (sdk == null)
			return;
		AppLovinAdSize size = AppLovinUtils.appLovinAdSizeFromAdMobAdSize(configuration.getContext(), configuration.getAdSize());
		if (size == null) {
			callback.onFailure(new AdError(ERROR_BANNER_SIZE_MISMATCH, "Failed to request banner with unsupported size.", ERROR_DOMAIN));
			return;
		}
		sdk.getAdService().loadNextAdForZoneId(AppLovinUtils.retrieveZoneId(configuration.getServerParameters()), size, listener(callback, null));
	}

	@Override
	public void loadInterstitialAd(MediationInterstitialAdConfiguration configuration, MediationAdLoadCallback callback) {
		AppLovinSdk sdk = sdkFor(configuration, callback);
		if (sdk != null)
			sdk.getAdService().loadNextAdForZoneId(AppLovinUtils.retrieveZoneId(configuration.getServerParameters()), AppLovinAdSize.INTERSTITIAL, listener(callback, null));
	}

	@Override
	public void loadRewardedAd(MediationRewardedAdConfiguration configuration, MediationAdLoadCallback callback) {
		AppLovinSdk sdk = sdkFor(configuration, callback);
		if (sdk == null)
			return;
		String zoneId = AppLovinUtils.retrieveZoneId(configuration.getServerParameters());
		AppLovinIncentivizedInterstitial ad = zoneId == null || zoneId.isEmpty() ? factory.createIncentivizedInterstitial(sdk) : factory.createIncentivizedInterstitial(zoneId, sdk);
		ad.preload(listener(callback, ad));
	}

	@Override
	public void loadRtbInterstitialAd(MediationInterstitialAdConfiguration configuration, MediationAdLoadCallback callback) {
		if (sdkFor(configuration, callback) != null)
			new AppLovinRtbInterstitialRenderer(configuration, callback, initializer, factory).loadAd();
	}

	@Override
	public void loadRtbRewardedAd(MediationRewardedAdConfiguration configuration, MediationAdLoadCallback callback) {
		AppLovinSdk sdk = sdkFor(configuration, callback);
		if (sdk != null)
			sdk.getAdService().loadNextAdForAdToken(configuration.getBidResponse(), listener(callback, factory.createIncentivizedInterstitial(sdk)));
	}
}
