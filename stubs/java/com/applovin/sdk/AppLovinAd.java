// Java stand-in for the AppLovin SDK's AppLovinAd: a loaded ad, with its zone when loaded by zone.
package com.applovin.sdk;

public class AppLovinAd {
	private final String zoneId;

	AppLovinAd(String zoneId) { this.zoneId = zoneId; }

	public String getZoneId() { return zoneId; }
}
