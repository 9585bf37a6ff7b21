/*
 * Binds a Java interstitial renderer for real-time bidding to .NET, so that managed code can
 * create it and call its load and show methods. Every member routes through the shared static
 * _members table, which maps the JNI class name to this managed type. Creation passes four
 * nullable peer objects to the Java constructor. Ad calls are then forwarded by method id to the
 * Java instance held in Handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Mediation.Rtb
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.applovin.mediation.rtb']/class[@name='AppLovinRtbInterstitialRenderer']"
	[global::Android.Runtime.Register ("com/applovin/mediation/rtb/AppLovinRtbInterstitialRenderer", DoNotGenerateAcw=true)]
	public sealed class AppLovinRtbInterstitialRenderer : global::Com.Google.Ads.Mediation.Applovin.AppLovinInterstitialRenderer, global::Android.Gms.Ads.Mediation.IMediationInterstitialAd {

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, both read from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the type's own member table rather than the base one, so method lookups
			// resolve against this Java class.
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
			// Pairs with ThresholdClass so the runtime can tell this exact managed type from a
			// subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object, and transfer
		/// decides who owns the reference.
		/// </summary>
		internal AppLovinRtbInterstitialRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;Lcom/google/ads/mediation/applovin/AppLovinInitializer;Lcom/google/ads/mediation/applovin/AppLovinAdFactory;)V", "")]
		public unsafe AppLovinRtbInterstitialRenderer (global::Android.Gms.Ads.Mediation.MediationInterstitialAdConfiguration? adConfiguration, global::Android.Gms.Ads.Mediation.IMediationAdLoadCallback? callback, global::Com.Google.Ads.Mediation.Applovin.AppLovinInitializer? appLovinInitializer, global::Com.Google.Ads.Mediation.Applovin.AppLovinAdFactory? appLovinAdFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a nonzero Handle here means a peer is already
			// attached and a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The interface-typed callback is cast to Java.Lang.Object. An implementation
				// that does not derive from it throws InvalidCastException before Java is reached.
				__args [0] = new JniArgumentValue ((adConfiguration == null) ? IntPtr.Zero : adConfiguration.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// These two are bound classes as well, so their Handle is read directly. Null is
				// passed as a null handle.
				__args [2] = new JniArgumentValue ((appLovinInitializer == null) ? IntPtr.Zero : appLovinInitializer.Handle);
				__args [3] = new JniArgumentValue ((appLovinAdFactory == null) ? IntPtr.Zero : appLovinAdFactory.Handle);
				// GetType() is passed so that the Java object is created for the actual runtime
				// type of this instance.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;Lcom/google/ads/mediation/applovin/AppLovinInitializer;Lcom/google/ads/mediation/applovin/AppLovinAdFactory;)V", GetType (), __args);
				// The local reference is handed to this peer before the Java constructor runs, so
				// any callback made during construction finds this managed object.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// just bound.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration;Lcom/google/android/gms/ads/mediation/MediationAdLoadCallback;Lcom/google/ads/mediation/applovin/AppLovinInitializer;Lcom/google/ads/mediation/applovin/AppLovinAdFactory;)V", this, __args);
			} finally {
				// Keeps each wrapper reachable until the JNI calls return, so its handle stays
				// valid while Java reads it.
				GC.KeepAlive (adConfiguration);
				GC.KeepAlive (callback);
				GC.KeepAlive (appLovinInitializer);
				GC.KeepAlive (appLovinAdFactory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.mediation.rtb']/class[@name='AppLovinRtbInterstitialRenderer']/method[@name='loadAd' and count(parameter)=0]"
		[Register ("loadAd", "()V", "")]
		public override unsafe void LoadAd ()
		{
			const string __id = "loadAd.()V";
			try {
				// Uses virtual dispatch through the "name.signature" id, with null because the
				// method takes no arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.applovin.mediation.rtb']/class[@name='AppLovinRtbInterstitialRenderer']/method[@name='showAd' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("showAd", "(Landroid/content/Context;)V", "")]
		public override unsafe void ShowAd (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null handle, not rejected here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("showAd.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Static initialization completes before any member above can read _members, even though
		/// it is declared last.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/rtb/AppLovinRtbInterstitialRenderer", typeof (AppLovinRtbInterstitialRenderer));
	}
}
