/*
 * Binds a Java helper class whose static methods convert between mediation and SDK types. These
 * cover an ad size mapping, an error code turned into an AdError, the SDK key and zone read from a
 * server-parameter bundle, and the mute flag read from network extras. Each wrapper packs its
 * arguments into a stack array, passes IntPtr.Zero for a null managed argument, invokes the static
 * Java method by name and signature, and wraps or converts what comes back. ServerParameterKeys
 * supplies the bundle keys that Program writes with PutString, and ShouldMuteAudio reads the
 * Bundle produced by AppLovinExtras.Builder.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils']"
	[global::Android.Runtime.Register ("com/applovin/mediation/AppLovinUtils", DoNotGenerateAcw=true)]
	public class AppLovinUtils : global::Java.Lang.Object {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; the public constructor below creates a new Java
		/// object instead.
		/// </summary>
		protected AppLovinUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppLovinUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils']/field[@name='ERROR_MSG_REASON_PREFIX']"
		[Register ("ERROR_MSG_REASON_PREFIX")]
		public const string ErrorMsgReasonPrefix = "AppLovin SDK returned a load failure callback with reason: ";
		// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils']/method[@name='appLovinAdSizeFromAdMobAdSize' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.gms.ads.AdSize']]"
		[Register ("appLovinAdSizeFromAdMobAdSize", "(Landroid/content/Context;Lcom/google/android/gms/ads/AdSize;)Lcom/applovin/sdk/AppLovinAdSize;", "")]
		public static unsafe global::Com.Applovin.Sdk.AppLovinAdSize? AppLovinAdSizeFromAdMobAdSize (global::Android.Content.Context? context, global::Android.Gms.Ads.AdSize? adSize)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a null JNI reference, so the Java method receives null
				// rather than the call failing on the managed side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue ((adSize == null) ? IntPtr.Zero : adSize.Handle);
				// Static call: no instance is involved, and the full signature string picks the
				// overload taking a Context and an AdSize.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("appLovinAdSizeFromAdMobAdSize.(Landroid/content/Context;Lcom/google/android/gms/ads/AdSize;)Lcom/applovin/sdk/AppLovinAdSize;", __args);
				// The returned ad size is wrapped with ownership of the local reference; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Applovin.Sdk.AppLovinAdSize> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeping both arguments alive until the Java call has returned stops the
				// collector from finalizing a wrapper, and releasing its handle, while Java still
				// uses it.
				GC.KeepAlive (context);
				GC.KeepAlive (adSize);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils']/method[@name='getAdError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAdError", "(I)Lcom/google/android/gms/ads/AdError;", "")]
		public static unsafe global::Android.Gms.Ads.AdError? GetAdError (int applovinErrorCode)
		{
			// Unlike the other wrappers, this one keeps its method id in a constant; the integer
			// needs no keep-alive because it is passed by value.
			const string __id = "getAdError.(I)Lcom/google/android/gms/ads/AdError;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The error code is stored in the argument slot as a JNI int.
				__args [0] = new JniArgumentValue (applovinErrorCode);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the AdError the Java side built from the code, taking ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.AdError> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils']/method[@name='retrieveSdkKey' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("retrieveSdkKey", "(Landroid/content/Context;Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public static unsafe string? RetrieveSdkKey (global::Android.Content.Context? context, global::Android.OS.Bundle? serverParameters)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				__args [1] = new JniArgumentValue ((serverParameters == null) ? IntPtr.Zero : serverParameters.Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("retrieveSdkKey.(Landroid/content/Context;Landroid/os/Bundle;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and frees the local
				// reference; a null Java result gives null.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (serverParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils']/method[@name='retrieveZoneId' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("retrieveZoneId", "(Landroid/os/Bundle;)Ljava/lang/String;", "")]
		public static unsafe string? RetrieveZoneId (global::Android.OS.Bundle? serverParameters)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((serverParameters == null) ? IntPtr.Zero : serverParameters.Handle);
				// Only the bundle is needed here, unlike RetrieveSdkKey, which also takes a
				// Context.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("retrieveZoneId.(Landroid/os/Bundle;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (serverParameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils']/method[@name='shouldMuteAudio' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("shouldMuteAudio", "(Landroid/os/Bundle;)Z", "")]
		public static unsafe bool ShouldMuteAudio (global::Android.OS.Bundle? networkExtras)
		{
			// Reads the extras bundle built by AppLovinExtras.Builder; a null bundle is passed
			// through to Java as a null reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkExtras == null) ? IntPtr.Zero : networkExtras.Handle);
				// A boolean comes back as a primitive, so nothing is wrapped and no reference
				// needs releasing; the result is returned straight from the try block.
				return _members.StaticMethods.InvokeBooleanMethod ("shouldMuteAudio.(Landroid/os/Bundle;)Z", __args);
			} finally {
				GC.KeepAlive (networkExtras);
			}
		}

		/// <summary>
		/// Shared by all the static wrappers above to look up the Java class and its static method
		/// IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinUtils", typeof (AppLovinUtils));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils.ServerParameterKeys']"
		[global::Android.Runtime.Register ("com/applovin/mediation/AppLovinUtils$ServerParameterKeys", DoNotGenerateAcw=true)]
		public class ServerParameterKeys : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils.ServerParameterKeys']/field[@name='SDK_KEY']"
			[Register ("SDK_KEY")]
			public const string SdkKey = "sdkKey";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinUtils.ServerParameterKeys']/field[@name='ZONE_ID']"
			[Register ("ZONE_ID")]
			public const string ZoneId = "zone_id";

			/// <summary>
			/// Returns the JNI handle of the nested Java class, resolved through this class's own
			/// _members table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The key constants need no instance, and the only constructor wraps an existing Java
			/// reference.
			/// </summary>
			protected ServerParameterKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Named with the dollar separator JNI uses for a nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinUtils$ServerParameterKeys", typeof (AppLovinUtils.ServerParameterKeys));
		}

	}
}
