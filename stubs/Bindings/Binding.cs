// Shared JNI call pattern of the C# binding stand-ins in this folder (not part of the real
// bindings): each argument (a bound object, string, int, bool or list) goes to Java as a JNI value,
// and the references made for it are deleted after the call.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
	internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

	static unsafe class Binding {
		delegate T Invocation<T> (JniArgumentValue* args);

		static T With<T> (object [] args, Invocation<T> call)
		{
			var values = new JniArgumentValue [args.Length];
			var locals = new List<IntPtr> ();
			for (int i = 0; i < args.Length; i++) {
				IntPtr local = args [i] switch {
					string s => JNIEnv.NewString (s),
					System.Collections.IEnumerable list when args [i] is not IJavaObject => JavaList<IJavaObject>.ToLocalJniHandle (list.Cast<IJavaObject> ().ToList ()),
					_ => IntPtr.Zero,
				};
				locals.Add (local);
				values [i] = args [i] switch {
					IJavaObject o => new JniArgumentValue (o.Handle),
					int n => new JniArgumentValue (n),
					bool b => new JniArgumentValue (b),
					_ => new JniArgumentValue (local),
				};
			}
			try {
				fixed (JniArgumentValue* p = values)
					return call (p);
			} finally {
				locals.ForEach (JNIEnv.DeleteLocalRef);
				GC.KeepAlive (args);
			}
		}

		public static void Create (JniPeerMembers members, global::Java.Lang.Object self, string signature, params object [] args)
		{
			if (self.Handle != IntPtr.Zero)
				return;
			With (args, p => {
				self.SetHandle (members.InstanceMethods.StartCreateInstance (signature, self.GetType (), p).Handle, JniHandleOwnership.TransferLocalRef);
				members.InstanceMethods.FinishCreateInstance (signature, self, p);
				return 0;
			});
		}

		public static T Object<T> (JniPeerMembers members, string id, global::Java.Lang.Object self, params object [] args) where T : class =>
			global::Java.Lang.Object.GetObject<T> (With (args, p => members.InstanceMethods.InvokeVirtualObjectMethod (id, self, p).Handle), JniHandleOwnership.TransferLocalRef);

		public static string String (JniPeerMembers members, string id, global::Java.Lang.Object self, params object [] args) =>
			JNIEnv.GetString (With (args, p => members.InstanceMethods.InvokeVirtualObjectMethod (id, self, p).Handle), JniHandleOwnership.TransferLocalRef);

		public static int Int (JniPeerMembers members, string id, global::Java.Lang.Object self) =>
			members.InstanceMethods.InvokeVirtualInt32Method (id, self, null);

		public static bool Boolean (JniPeerMembers members, string id, global::Java.Lang.Object self, params object [] args) =>
			With (args, p => members.InstanceMethods.InvokeVirtualBooleanMethod (id, self, p));

		public static void Void (JniPeerMembers members, string id, global::Java.Lang.Object self, params object [] args) =>
			With (args, p => { members.InstanceMethods.InvokeVirtualVoidMethod (id, self, p); return 0; });

		public static T StaticObject<T> (JniPeerMembers members, string id, params object [] args) where T : class =>
			global::Java.Lang.Object.GetObject<T> (With (args, p => members.StaticMethods.InvokeObjectMethod (id, p).Handle), JniHandleOwnership.TransferLocalRef);

		public static T Field<T> (JniPeerMembers members, string id) where T : class =>
			global::Java.Lang.Object.GetObject<T> (members.StaticFields.GetObjectValue (id).Handle, JniHandleOwnership.TransferLocalRef);
	}
}
