// Java stand-in for the AppLovin SDK's AppLovinSdk: one instance per SDK key, with its settings and ad service.
package com.applovin.sdk;

import android.content.Context;
import java.util.HashMap;

public class AppLovinSdk {
	public static final String VERSION = "12.4.2";
	private static final HashMap<String, AppLovinSdk> instances = new HashMap<>();
	private final AppLovinSdkSettings settings;
	private final AppLovinAdService adService;

	private AppLovinSdk(String sdkKey, AppLovinSdkSettings settings) {
		this.settings = settings;
		this.adService = new AppLovinAdService(sdkKey);
	}

	public static synchronized AppLovinSdk getInstance(String sdkKey, AppLovinSdkSettings settings, Context context) {
		return instances.computeIfAbsent(sdkKey, key -> new AppLovinSdk(key, settings != null ? settings : new AppLovinSdkSettings(context)));
	}

	public AppLovinSdkSettings getSettings() { return settings; }

	public AppLovinAdService getAdService() { return adService; }
}
