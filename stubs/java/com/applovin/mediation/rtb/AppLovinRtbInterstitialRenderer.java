// Java stand-in for the adapter's AppLovinRtbInterstitialRenderer: it loads the ad of the bid response
// and shows it in the dialog that the factory makes.
package com.applovin.mediation.rtb;

import android.content.Context;
import com.applovin.mediation.AppLovinUtils;
import com.applovin.sdk.*;
import com.google.ads.mediation.applovin.*;
import com.google.android.gms.ads.mediation.*;

public final class AppLovinRtbInterstitialRenderer extends AppLovinInterstitialRenderer {
	private AppLovinSdk sdk;
	private AppLovinAd ad;

	public AppLovinRtbInterstitialRenderer(MediationInterstitialAdConfiguration adConfiguration, MediationAdLoadCallback callback, AppLovinInitializer appLovinInitializer, AppLovinAdFactory appLovinAdFactory) {
		super(adConfiguration, callback, appLovinInitializer, appLovinAdFactory);
	}

	@Override
	public void loadAd() {
		Context context = adConfiguration.getContext();
		sdk = appLovinInitializer.retrieveSdk(AppLovinUtils.retrieveSdkKey(context, adConfiguration.getServerParameters()), context);
		sdk.getAdService().loadNextAdForAdToken(adConfiguration.getBidResponse(), new AppLovinAdLoadListener() {
			public void adReceived(AppLovinAd loaded) {
				ad = loaded;
				callback.onSuccess(AppLovinRtbInterstitialRenderer.this);
			}

			public void failedToReceiveAd(int errorCode) { callback.onFailure(AppLovinUtils.getAdError(errorCode)); }
		});
	}

	@Override
	public void showAd(Context context) {
		appLovinAdFactory.createInterstitialAdDialog(sdk, context).showAndRender(ad);
	}
}
