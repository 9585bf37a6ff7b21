// Runtime stand-in: stands in for the Java.Interop members that the bindings call (peer members,
// argument values, object references), doing their JNI work over the in-process JVM of Jvm.cs.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// Only IntPtr, int and bool constructors exist here, unlike Java.Interop's JniArgumentValue,
	/// which has a constructor for each JNI primitive type and for peers; each value still takes
	/// the same 8 bytes.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[System.Runtime.InteropServices.FieldOffset (0)] IntPtr l;
		[System.Runtime.InteropServices.FieldOffset (0)] int i;
		[System.Runtime.InteropServices.FieldOffset (0)] byte z;

		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (bool value) { this = default; z = value ? (byte) 1 : (byte) 0; }
	}

	/// <summary>
	/// Holds only a handle, unlike Java.Interop's JniObjectReference, which also records whether
	/// the reference is local, global or weak global.
	/// </summary>
	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			IntPtr local = JNIEnv.FindClass (name);
			PeerReference = new JniObjectReference (JNIEnv.NewGlobalRef (local));
			JNIEnv.DeleteLocalRef (local);
		}
		public JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// The Java class of a binding and its member IDs, looked up by "name.signature" on first use.
	/// </summary>
	public abstract unsafe class JniPeerMembers {
		readonly string name;
		JniType type;
		readonly Dictionary<string, IntPtr> ids = new ();

		protected JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType => type ??= new JniType (name);
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		IntPtr Class => JniPeerType.PeerReference.Handle;

		IntPtr Id (int kind, string id)
		{
			lock (ids) {
				if (!ids.TryGetValue (kind + id, out IntPtr value)) {
					int dot = id.IndexOf ('.');
					string n = id.Substring (0, dot), sig = id.Substring (dot + 1);
					ids [kind + id] = value = kind == 0 ? JNIEnv.GetMethodID (Class, n, sig) : kind == 1 ? JNIEnv.GetStaticMethodID (Class, n, sig) : JNIEnv.GetStaticFieldID (Class, n, sig);
				}
				return value;
			}
		}

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }

			/// <summary>
			/// Allocates the object without running a constructor: of the bound class, or of the
			/// Java class generated for a C# subclass.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (JNIEnv.AllocObject (declaringType == m.ManagedPeerType ? m.Class : Jvm.ClassFor (declaringType)));

			public void FinishCreateInstance (string constructorSignature, global::Java.Lang.Object self, JniArgumentValue* parameters) =>
				JNIEnv.CallNonvirtual (93, self.Handle, m.Class, m.Id (0, "<init>." + constructorSignature), parameters);

			// Virtual for an instance of the binding itself; non-virtual on the declaring class for a C#
			// subclass, so that an override calling base does not come back to itself.
			long Invoke (int index, string id, global::Java.Lang.Object self, JniArgumentValue* parameters) =>
				self.GetType () == m.ManagedPeerType
					? JNIEnv.Call (index, self.Handle, m.Id (0, id), parameters)
					: JNIEnv.CallNonvirtual (index + 30, self.Handle, m.Class, m.Id (0, id), parameters);

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters) =>
				new JniObjectReference ((IntPtr) Invoke (36, encodedMember, self, parameters));

			public bool InvokeVirtualBooleanMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters) =>
				(byte) Invoke (39, encodedMember, self, parameters) != 0;

			public int InvokeVirtualInt32Method (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters) =>
				(int) Invoke (51, encodedMember, self, parameters);

			public void InvokeVirtualVoidMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters) =>
				Invoke (63, encodedMember, self, parameters);

			public void InvokeAbstractVoidMethod (string encodedMember, global::Java.Lang.Object self, JniArgumentValue* parameters) =>
				JNIEnv.Call (63, self.Handle, m.Id (0, encodedMember), parameters);
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference ((IntPtr) JNIEnv.Call (116, m.Class, m.Id (1, encodedMember), parameters));

			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) =>
				(byte) JNIEnv.Call (119, m.Class, m.Id (1, encodedMember), parameters) != 0;
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }

			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (JNIEnv.GetStaticObjectField (m.Class, m.Id (2, encodedMember)));

			public void SetValue (string encodedMember, JniObjectReference value) =>
				JNIEnv.SetStaticObjectField (m.Class, m.Id (2, encodedMember), value.Handle);
		}
	}
}
