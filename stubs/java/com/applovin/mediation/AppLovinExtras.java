// Java stand-in for the adapter's AppLovinExtras: the network extras that the Builder makes.
package com.applovin.mediation;

import android.os.Bundle;

public class AppLovinExtras {
	public static class Keys {
		public static final String KEY_WATERMARK = "google_watermark";
		public static final String MUTE_AUDIO = "mute_audio";
	}

	public static class Builder {
		private boolean muteAudio;

		public Builder setMuteAudio(boolean muteAudio) {
			this.muteAudio = muteAudio;
			return this;
		}

		public Bundle build() {
			Bundle extras = new Bundle();
			extras.putBoolean(Keys.MUTE_AUDIO, muteAudio);
			return extras;
		}
	}
}
