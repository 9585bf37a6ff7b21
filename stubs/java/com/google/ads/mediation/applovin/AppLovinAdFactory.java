// Java stand-in for the adapter's AppLovinAdFactory: it creates the AppLovin SDK's ad objects.
package com.google.ads.mediation.applovin;

import android.content.Context;
import com.applovin.adview.*;
import com.applovin.sdk.AppLovinSdk;

public class AppLovinAdFactory {
	public AppLovinIncentivizedInterstitial createIncentivizedInterstitial(AppLovinSdk sdk) {
		return AppLovinIncentivizedInterstitial.create(sdk);
	}

	public AppLovinIncentivizedInterstitial createIncentivizedInterstitial(String zoneId, AppLovinSdk sdk) {
		return AppLovinIncentivizedInterstitial.create(zoneId, sdk);
	}

	public AppLovinInterstitialAdDialog createInterstitialAdDialog(AppLovinSdk sdk, Context context) {
		return AppLovinInterstitialAd.create(sdk, context);
	}
}
