// Java stand-in for the mediation SDK's MediationAdConfiguration: what one ad request carries.
package com.google.android.gms.ads.mediation;

import android.content.Context;
import android.os.Bundle;

public class MediationAdConfiguration {
	private final Context context;
	private final String bidResponse;
	private final Bundle serverParameters;

	public MediationAdConfiguration(Context context, String bidResponse, Bundle serverParameters) {
		this.context = context;
		this.bidResponse = bidResponse;
		this.serverParameters = serverParameters;
	}

	public Context getContext() { return context; }

	public String getBidResponse() { return bidResponse; }

	public Bundle getServerParameters() { return serverParameters; }
}
