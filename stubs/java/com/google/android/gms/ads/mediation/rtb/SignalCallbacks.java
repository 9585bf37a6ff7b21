// Java stand-in for the mediation SDK's SignalCallbacks: the bid token, or why there is none.
package com.google.android.gms.ads.mediation.rtb;

import com.google.android.gms.ads.AdError;

public interface SignalCallbacks {
	void onSuccess(String signals);

	void onFailure(AdError error);
}
