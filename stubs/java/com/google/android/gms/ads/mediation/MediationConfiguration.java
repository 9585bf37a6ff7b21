// Java stand-in for the mediation SDK's MediationConfiguration: the server parameters of one ad source.
package com.google.android.gms.ads.mediation;

import android.os.Bundle;

public class MediationConfiguration {
	private final Bundle serverParameters;

	public MediationConfiguration(Bundle serverParameters) { this.serverParameters = serverParameters; }

	public Bundle getServerParameters() { return serverParameters; }
}
