/*
 * Binds a Java initializer class while exposing only construction and the runtime plumbing; no
 * Java method of it is reachable through this type. The public constructor creates a new Java
 * object, and the protected one wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Applovin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinInitializer']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/applovin/AppLovinInitializer", DoNotGenerateAcw=true)]
	public class AppLovinInitializer : global::Java.Lang.Object {
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists rather than creating one.
		/// </summary>
		protected AppLovinInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinInitializer']/constructor[@name='AppLovinInitializer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AppLovinInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One signature string serves both halves of creation, so the start and finish calls
			// always agree on which Java constructor runs.
			const string __id = "()V";

			// There is no try block here, so an exception from either creation call propagates
			// straight to the caller.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Table keyed by the Java class name that the constructor and overrides above rely on.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/mediation/applovin/AppLovinInitializer", typeof (AppLovinInitializer));
	}
}
