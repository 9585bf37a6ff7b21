// Java stand-in for the adapter's AppLovinInterstitialRenderer: what an interstitial renderer holds.
package com.google.ads.mediation.applovin;

import com.google.android.gms.ads.mediation.*;

public abstract class AppLovinInterstitialRenderer implements MediationInterstitialAd {
	protected final MediationInterstitialAdConfiguration adConfiguration;
	protected final MediationAdLoadCallback callback;
	protected final AppLovinInitializer appLovinInitializer;
	protected final AppLovinAdFactory appLovinAdFactory;

	protected AppLovinInterstitialRenderer(MediationInterstitialAdConfiguration adConfiguration, MediationAdLoadCallback callback, AppLovinInitializer appLovinInitializer, AppLovinAdFactory appLovinAdFactory) {
		this.adConfiguration = adConfiguration;
		this.callback = callback;
		this.appLovinInitializer = appLovinInitializer;
		this.appLovinAdFactory = appLovinAdFactory;
	}

	public abstract void loadAd();
}
