// Java stand-in for the adapter's BuildConfig.
package com.applovin.mediation;

public final class BuildConfig {
	public static final boolean DEBUG = false;
	public static final String LIBRARY_PACKAGE_NAME = "com.applovin.mediation";
	public static final String BUILD_TYPE = "release";
	public static final String ADAPTER_VERSION = "11.11.3.0";
}
