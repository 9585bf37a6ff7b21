// Java stand-in for the AppLovin SDK's AppLovinIncentivizedInterstitial: a rewarded ad of a zone, or of the default zone.
package com.applovin.adview;

import com.applovin.sdk.*;

public class AppLovinIncentivizedInterstitial {
	private final String zoneId;
	private final AppLovinSdk sdk;

	private AppLovinIncentivizedInterstitial(String zoneId, AppLovinSdk sdk) {
		this.zoneId = zoneId;
		this.sdk = sdk;
	}

	public static AppLovinIncentivizedInterstitial create(AppLovinSdk sdk) { return new AppLovinIncentivizedInterstitial(null, sdk); }

	public static AppLovinIncentivizedInterstitial create(String zoneId, AppLovinSdk sdk) { return new AppLovinIncentivizedInterstitial(zoneId, sdk); }

	public String getZoneId() { return zoneId; }

	public void preload(AppLovinAdLoadListener listener) {
		sdk.getAdService().loadNextAdForZoneId(zoneId, AppLovinAdSize.INTERSTITIAL, listener);
	}
}
