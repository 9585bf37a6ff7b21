// Java stand-in for the AppLovin SDK's AppLovinInterstitialAdDialog: it records the ad that it showed.
package com.applovin.adview;

import com.applovin.sdk.AppLovinAd;

public interface AppLovinInterstitialAdDialog {
	void showAndRender(AppLovinAd ad);

	AppLovinAd getShownAd();
}
