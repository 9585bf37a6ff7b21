// Java stand-in for Android's android.os.Bundle: string and boolean values by key.
package android.os;

import java.util.HashMap;

public class Bundle {
	private final HashMap<String, Object> values = new HashMap<>();

	public void putString(String key, String value) { values.put(key, value); }

	public String getString(String key) { return (String) values.get(key); }

	public void putBoolean(String key, boolean value) { values.put(key, value); }

	public boolean getBoolean(String key) { return Boolean.TRUE.equals(values.get(key)); }
}
