// Java stand-in for the AppLovin SDK's ad service: bid tokens for a key, and ad loads. A load by zone
// fills; a load by bid response fills only for a token that this service issued.
package com.applovin.sdk;

import java.util.HashSet;
import java.util.UUID;

public class AppLovinAdService {
	public static final int NO_FILL = 204;
	private final String sdkKey;
	private final HashSet<String> issued = new HashSet<>();

	AppLovinAdService(String sdkKey) { this.sdkKey = sdkKey; }

	public synchronized String getBidToken() {
		if (sdkKey == null || sdkKey.isEmpty())
			return "";
		String token = UUID.randomUUID().toString();
		issued.add(token);
		return token;
	}

	public void loadNextAdForZoneId(String zoneId, AppLovinAdSize size, AppLovinAdLoadListener listener) {
		listener.adReceived(new AppLovinAd(zoneId));
	}

	public void loadNextAdForAdToken(String adToken, AppLovinAdLoadListener listener) {
		boolean known;
		synchronized (this) { known = issued.contains(adToken); }
		if (known)
			listener.adReceived(new AppLovinAd(null));
		else
			listener.failedToReceiveAd(NO_FILL);
	}
}
