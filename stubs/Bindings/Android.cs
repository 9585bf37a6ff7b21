// C# binding stand-ins for Mono.Android's Android.Content.Context and Android.OS.Bundle, over the
// Java stand-ins in java/android. Only the members that src/, the tests and the example call.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	/// <summary>
	/// Concrete here, so it can be constructed directly; Mono.Android declares Context abstract.
	/// </summary>
	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => Binding.Create (_members, this, "()V");
	}
}

namespace Android.OS
{
	/// <summary>
	/// Derives straight from Java.Lang.Object here; in Mono.Android, Bundle extends BaseBundle,
	/// which declares GetBoolean, GetString and PutString.
	/// </summary>
	[global::Android.Runtime.Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed class Bundle : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Bundle", typeof (Bundle));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => Binding.Create (_members, this, "()V");

		[Register ("getBoolean", "(Ljava/lang/String;)Z", "")]
		public bool GetBoolean (string key) => Binding.Boolean (_members, "getBoolean.(Ljava/lang/String;)Z", this, key);

		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public string GetString (string key) => Binding.String (_members, "getString.(Ljava/lang/String;)Ljava/lang/String;", this, key);

		[Register ("putString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public void PutString (string key, string value) => Binding.Void (_members, "putString.(Ljava/lang/String;Ljava/lang/String;)V", this, key, value);
	}
}
