// Java stand-in for the AppLovin SDK's AppLovinInterstitialAd: it creates interstitial ad dialogs.
package com.applovin.adview;

import android.content.Context;
import com.applovin.sdk.*;

public class AppLovinInterstitialAd {
	public static AppLovinInterstitialAdDialog create(AppLovinSdk sdk, Context context) {
		return new AppLovinInterstitialAdDialog() {
			private AppLovinAd shown;

			public void showAndRender(AppLovinAd ad) { shown = ad; }

			public AppLovinAd getShownAd() { return shown; }
		};
	}
}
