// Java stand-in for the mediation SDK's AdSize: a width and a height.
package com.google.android.gms.ads;

public final class AdSize {
	private final int width, height;

	public AdSize(int width, int height) {
		this.width = width;
		this.height = height;
	}

	public int getWidth() { return width; }

	public int getHeight() { return height; }
}
