// Java stand-in for the mediation SDK's MediationInterstitialAdConfiguration.
package com.google.android.gms.ads.mediation;

import android.content.Context;
import android.os.Bundle;

public class MediationInterstitialAdConfiguration extends MediationAdConfiguration {
	public MediationInterstitialAdConfiguration(Context context, String bidResponse, Bundle serverParameters) {
		super(context, bidResponse, serverParameters);
	}
}
