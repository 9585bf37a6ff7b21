/*
 * Binds the Java network-extras builder, whose chained calls produce the Bundle that Program hands
 * to AppLovinUtils.ShouldMuteAudio. Each class keeps a static JniPeerMembers table named after its
 * Java class, and every managed member reaches Java through it by a name-plus-signature string. A
 * Builder is created first, then SetMuteAudio and Build are called on it. Both are virtual, and
 * each has a lazily built handler plus a static n_ entry so that Java can call into a managed
 * override. Keys holds two string constants and can only be constructed around an existing Java
 * reference.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Applovin.Mediation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinExtras']"
	[global::Android.Runtime.Register ("com/applovin/mediation/AppLovinExtras", DoNotGenerateAcw=true)]
	public class AppLovinExtras : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle resolved for the Java class name stored in _members.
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

		/// <summary>
		/// Gives the Java class this binding stands for; the runtime compares it with the
		/// instance's actual type when deciding how to dispatch calls made through _members.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected AppLovinExtras (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppLovinExtras () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so creating
			// another would leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creation is split into steps. The start call allocates a Java object for the
				// runtime type from GetType, which may be a managed subclass. The handle is then
				// attached, and only after that does the finish call run the Java no-argument
				// constructor on that object.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Every member of this class resolves its Java class and method IDs through this table, so
		/// it names the same Java class as the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinExtras", typeof (AppLovinExtras));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinExtras.Builder']"
		[global::Android.Runtime.Register ("com/applovin/mediation/AppLovinExtras$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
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

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate that Java calls for build; GetBuildHandler creates it on first
			/// use and returns the same one afterwards.
			/// </summary>
			static global::System.Delegate cb_build;
#pragma warning disable 0169
			static global::System.Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Runs when Java calls build on an object backed by a managed peer. It looks the peer
			/// up without taking the reference, calls the managed Build (which may be an override),
			/// and hands back a new local reference to the Bundle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Applovin.Mediation.AppLovinExtras.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Mediation.AppLovinExtras.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("build", "()Landroid/os/Bundle;", "GetBuildHandler")]
			public virtual unsafe global::Android.OS.Bundle? Build ()
			{
				const string __id = "build.()Landroid/os/Bundle;";
				try {
					// No arguments are passed, so the argument pointer is null; the string id
					// selects the Java method by name and signature.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wrapping with TransferLocalRef lets the returned peer own the local
					// reference; a null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static global::System.Delegate cb_setMuteAudio_Z;
#pragma warning disable 0169
			static global::System.Delegate GetSetMuteAudio_ZHandler ()
			{
				if (cb_setMuteAudio_Z == null)
					cb_setMuteAudio_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetMuteAudio_Z);
				return cb_setMuteAudio_Z;
			}

			/// <summary>
			/// Java-side entry for setMuteAudio; it forwards the boolean to the managed method and
			/// returns the resulting builder as a local reference.
			/// </summary>
			static IntPtr n_SetMuteAudio_Z (IntPtr jnienv, IntPtr native__this, bool muteAudio)
			{
				global::Com.Applovin.Mediation.AppLovinExtras.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Applovin.Mediation.AppLovinExtras.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetMuteAudio (muteAudio));
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("setMuteAudio", "(Z)Lcom/applovin/mediation/AppLovinExtras$Builder;", "GetSetMuteAudio_ZHandler")]
			public virtual unsafe global::Com.Applovin.Mediation.AppLovinExtras.Builder? SetMuteAudio (bool muteAudio)
			{
				const string __id = "setMuteAudio.(Z)Lcom/applovin/mediation/AppLovinExtras$Builder;";
				try {
					// One stack slot holds the boolean argument for the single-parameter Java
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (muteAudio);
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The Java method returns a builder, which is wrapped here so calls can chain
					// as in SetMuteAudio(true).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Applovin.Mediation.AppLovinExtras.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Builder has its own table keyed by the nested-class name with the dollar separator,
			/// which is how JNI names nested Java classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinExtras$Builder", typeof (AppLovinExtras.Builder));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinExtras.Keys']"
		[global::Android.Runtime.Register ("com/applovin/mediation/AppLovinExtras$Keys", DoNotGenerateAcw=true)]
		public class Keys : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinExtras.Keys']/field[@name='KEY_WATERMARK']"
			[Register ("KEY_WATERMARK")]
			public const string KeyWatermark = "google_watermark";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.applovin.mediation']/class[@name='AppLovinExtras.Keys']/field[@name='MUTE_AUDIO']"
			[Register ("MUTE_AUDIO")]
			public const string MuteAudio = "mute_audio";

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
			/// Keys has no public constructor, so a managed instance only arises around a Java
			/// reference that already exists; the constants need none.
			/// </summary>
			protected Keys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/applovin/mediation/AppLovinExtras$Keys", typeof (AppLovinExtras.Keys));
		}

	}
}
