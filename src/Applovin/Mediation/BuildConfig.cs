/*
 * Binds a generated Java build-configuration class that carries four constants: the adapter
 * version string, the build type, a debug flag and the library package name. Because they are C#
 * const fields, their values are copied into any code that reads them at compile time and are not
 * fetched from Java at run time. The class is sealed and its wrapping constructor is internal, so
 * outside code can only create a new Java instance through the public constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.applovin.mediation']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/applovin/mediation/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='BuildConfig']/field[@name='ADAPTER_VERSION']"
		[Register ("ADAPTER_VERSION")]
		public const string AdapterVersion = "11.11.3.0";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.applovin.mediation";

		/// <summary>
		/// Resolves the Java class handle through _members, like the other bindings.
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
		/// Internal here rather than protected because the class is sealed and cannot be
		/// subclassed.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the constructor creates at
			// most one Java instance per peer.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Allocates the Java object, attaches its local reference to this peer, then runs
				// the no-argument Java constructor; the finish step needs the handle already set.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/BuildConfig", typeof (BuildConfig));
	}
}
