/*
 * Binds an abstract Java renderer for interstitial ads with two operations: loading an ad, and
 * showing it with a Context. Both are abstract here and registered with an empty connector, so no
 * handler is set up for Java to call a managed override. Program reaches ShowAd through a loaded
 * ad object it has type-tested.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Mediation.Applovin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinInterstitialRenderer']"
	[global::Android.Runtime.Register ("com/google/ads/mediation/applovin/AppLovinInterstitialRenderer", DoNotGenerateAcw=true)]
	public abstract class AppLovinInterstitialRenderer : global::Java.Lang.Object {
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java renderer class resolved through _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, and the class is abstract, so no
		/// Java object is created from managed code through this type.
		/// </summary>
		protected AppLovinInterstitialRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinInterstitialRenderer']/method[@name='loadAd' and count(parameter)=0]"
		[Register ("loadAd", "()V", "")]
		public abstract void LoadAd ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.mediation.applovin']/class[@name='AppLovinInterstitialRenderer']/method[@name='showAd' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("showAd", "(Landroid/content/Context;)V", "")]
		public abstract void ShowAd (global::Android.Content.Context? context);

		/// <summary>
		/// Holds the Java class identity that the Threshold properties report.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/ads/mediation/applovin/AppLovinInterstitialRenderer", typeof (AppLovinInterstitialRenderer));
	}
}
