// Java stand-in for the mediation SDK's MediationRewardedAdConfiguration.
package com.google.android.gms.ads.mediation;

import android.content.Context;
import android.os.Bundle;

public class MediationRewardedAdConfiguration extends MediationAdConfiguration {
	public MediationRewardedAdConfiguration(Context context, String bidResponse, Bundle serverParameters) {
		super(context, bidResponse, serverParameters);
	}
}
