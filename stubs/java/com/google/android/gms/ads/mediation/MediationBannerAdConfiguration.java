// Java stand-in for the mediation SDK's MediationBannerAdConfiguration: an ad request with its size.
package com.google.android.gms.ads.mediation;

import android.content.Context;
import android.os.Bundle;
import com.google.android.gms.ads.AdSize;

public class MediationBannerAdConfiguration extends MediationAdConfiguration {
	private final AdSize adSize;

	public MediationBannerAdConfiguration(Context context, String bidResponse, Bundle serverParameters, AdSize adSize) {
		super(context, bidResponse, serverParameters);
		this.adSize = adSize;
	}

	public AdSize getAdSize() { return adSize; }
}
