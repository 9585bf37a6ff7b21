/*
 * Checks that the AppLovin extras builder stores the mute-audio flag in the Bundle it builds. It
 * also checks that when Java code calls build through JNI on a C# subclass, the subclass's Build
 * override is the one that runs.
 */
using Android.OS;
using Android.Runtime;
using Com.Applovin.Mediation;
using Xunit;

public class ExtrasTests {
	[Fact]
	public void BuilderPutsMuteAudioIntoTheBundle ()
	{
		Assert.True (new AppLovinExtras.Builder ().SetMuteAudio (true).Build ().GetBoolean (AppLovinExtras.Keys.MuteAudio));
		Assert.False (new AppLovinExtras.Builder ().SetMuteAudio (false).Build ().GetBoolean (AppLovinExtras.Keys.MuteAudio));
	}

	/// <summary>
	/// Adds a watermark entry on top of whatever the base builder put in the Bundle.
	/// </summary>
	class WatermarkBuilder : AppLovinExtras.Builder {
		public override Bundle Build ()
		{
			Bundle extras = base.Build ();
			extras.PutString (AppLovinExtras.Keys.KeyWatermark, "csharp");
			return extras;
		}
	}

	static unsafe Bundle BuildFromJava (AppLovinExtras.Builder builder)
	{
		// The method ID is looked up on the object's runtime class, so a JNI call on a
		// WatermarkBuilder is expected to reach the C# override.
		var cls = JNIEnv.GetObjectClass (builder.Handle);
		var build = JNIEnv.GetMethodID (cls, "build", "()Landroid/os/Bundle;");
		// A method ID stays valid after its class reference is deleted, so the local reference is
		// released right away.
		JNIEnv.DeleteLocalRef (cls);
		// TransferLocalRef gives the wrapper ownership of the returned local reference.
		return Java.Lang.Object.GetObject<Bundle> (JNIEnv.CallObjectMethod (builder.Handle, build), JniHandleOwnership.TransferLocalRef);
	}

	[Fact]
	public void JavaCallOfBuildReachesTheCSharpOverride ()
	{
		var overridden = BuildFromJava (new WatermarkBuilder ().SetMuteAudio (true));
		Assert.Equal ("csharp", overridden.GetString (AppLovinExtras.Keys.KeyWatermark));
		Assert.True (overridden.GetBoolean (AppLovinExtras.Keys.MuteAudio));

		var plain = BuildFromJava (new AppLovinExtras.Builder ());
		// A plain builder never writes the watermark key, so GetString returns null.
		Assert.Null (plain.GetString (AppLovinExtras.Keys.KeyWatermark));
	}
}
