// Java stand-in for the mediation SDK's RtbSignalData: the configurations that a signal is collected for.
package com.google.android.gms.ads.mediation.rtb;

import android.content.Context;
import com.google.android.gms.ads.mediation.MediationConfiguration;
import java.util.List;

public class RtbSignalData {
	private final Context context;
	private final List<MediationConfiguration> configurations;

	public RtbSignalData(Context context, List<MediationConfiguration> configurations) {
		this.context = context;
		this.configurations = configurations;
	}

	public Context getContext() { return context; }

	public List<MediationConfiguration> getConfigurations() { return configurations; }
}
