// Java stand-in for the AppLovin SDK's AppLovinAdSize: the banner, leader, MREC and interstitial sizes.
package com.applovin.sdk;

public class AppLovinAdSize {
	public static final AppLovinAdSize BANNER = new AppLovinAdSize(320, 50);
	public static final AppLovinAdSize LEADER = new AppLovinAdSize(728, 90);
	public static final AppLovinAdSize MREC = new AppLovinAdSize(300, 250);
	public static final AppLovinAdSize INTERSTITIAL = new AppLovinAdSize(-1, -1);
	private final int width, height;

	private AppLovinAdSize(int width, int height) {
		this.width = width;
		this.height = height;
	}

	public int getWidth() { return width; }

	public int getHeight() { return height; }
}
