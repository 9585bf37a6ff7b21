// Java stand-in for the mediation SDK's MediationAdLoadCallback: the loaded ad, or why none loaded.
package com.google.android.gms.ads.mediation;

import com.google.android.gms.ads.AdError;

public interface MediationAdLoadCallback {
	void onSuccess(Object ad);

	void onFailure(AdError error);
}
