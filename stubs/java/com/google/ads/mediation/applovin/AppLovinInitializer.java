// Java stand-in for the adapter's AppLovinInitializer: it hands out the SDK instance of a key,
// made with the adapter's SDK settings.
package com.google.ads.mediation.applovin;

import android.content.Context;
import com.applovin.sdk.AppLovinSdk;

public class AppLovinInitializer {
	public AppLovinSdk retrieveSdk(String sdkKey, Context context) {
		return AppLovinSdk.getInstance(sdkKey, AppLovinMediationAdapter.appLovinSdkSettings, context);
	}
}
