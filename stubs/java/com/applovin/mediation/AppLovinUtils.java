// Java stand-in for the adapter's AppLovinUtils: server parameters, network extras, errors and sizes.
package com.applovin.mediation;

import android.content.Context;
import android.os.Bundle;
import com.applovin.sdk.AppLovinAdSize;
import com.google.ads.mediation.applovin.AppLovinMediationAdapter;
import com.google.android.gms.ads.AdError;
import com.google.android.gms.ads.AdSize;

public class AppLovinUtils {
	public static final String ERROR_MSG_REASON_PREFIX = "AppLovin SDK returned a load failure callback with reason: ";

	public static class ServerParameterKeys {
		public static final String SDK_KEY = "sdkKey";
		public static final String ZONE_ID = "zone_id";
	}

	public static String retrieveSdkKey(Context context, Bundle serverParameters) {
		return serverParameters.getString(ServerParameterKeys.SDK_KEY);
	}

	public static String retrieveZoneId(Bundle serverParameters) {
		return serverParameters.getString(ServerParameterKeys.ZONE_ID);
	}

	public static boolean shouldMuteAudio(Bundle networkExtras) {
		return networkExtras != null && networkExtras.getBoolean(AppLovinExtras.Keys.MUTE_AUDIO);
	}

	public static AdError getAdError(int applovinErrorCode) {
		return new AdError(applovinErrorCode, ERROR_MSG_REASON_PREFIX + applovinErrorCode, AppLovinMediationAdapter.APPLOVIN_SDK_ERROR_DOMAIN);
	}

	public static AppLovinAdSize appLovinAdSizeFromAdMobAdSize(Context context, AdSize adSize) {
		for (AppLovinAdSize size : new AppLovinAdSize[] { AppLovinAdSize.BANNER, AppLovinAdSize.LEADER, AppLovinAdSize.MREC })
			if (size.getWidth() == adSize.getWidth() && size.getHeight() == adSize.getHeight())
				return size;
		return null;
	}
}
