// Java stand-in for the mediation SDK's RtbAdapter: what a bidding adapter implements.
package com.google.android.gms.ads.mediation.rtb;

import android.content.Context;
import com.google.android.gms.ads.VersionInfo;
import com.google.android.gms.ads.mediation.*;
import java.util.List;

public abstract class RtbAdapter {
	public abstract void initialize(Context context, InitializationCompleteCallback callback, List<MediationConfiguration> configurations);

	public abstract VersionInfo getVersionInfo();

	public abstract VersionInfo getSDKVersionInfo();

	public abstract void collectSignals(RtbSignalData data, SignalCallbacks callbacks);

	public abstract void loadBannerAd(MediationBannerAdConfiguration configuration, MediationAdLoadCallback callback);

	public abstract void loadInterstitialAd(MediationInterstitialAdConfiguration configuration, MediationAdLoadCallback callback);

	public abstract void loadRewardedAd(MediationRewardedAdConfiguration configuration, MediationAdLoadCallback callback);

	public abstract void loadRtbInterstitialAd(MediationInterstitialAdConfiguration configuration, MediationAdLoadCallback callback);

	public abstract void loadRtbRewardedAd(MediationRewardedAdConfiguration configuration, MediationAdLoadCallback callback);
}
