// Runtime stand-in: stands in for Mono.Android's Java.Lang.Object, Class, Throwable and
// Java.Lang.Annotation.IAnnotation. A peer holds a global reference, and one table maps each Java
// object's identity to its one C# peer.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public unsafe class Object : IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly Dictionary<int, List<Object>> peers = new ();
		IntPtr handle;

		/// <summary>
		/// Creates the Java object of a C# class: a plain java.lang.Object, or an instance of the Java
		/// class generated for a C# implementation of Java interfaces.
		/// </summary>
		public Object ()
		{
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		static int Identity (IntPtr h)
		{
			IntPtr system = JNIEnv.FindClass ("java/lang/System");
			var value = new JniArgumentValue (h);
			int id = (int) JNIEnv.Call (131, system, JNIEnv.GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I"), &value);
			JNIEnv.DeleteLocalRef (system);
			return id;
		}

		protected internal void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (value);
			lock (peers) {
				int id = Identity (handle);
				if (!peers.TryGetValue (id, out var list))
					peers [id] = list = new List<Object> ();
				list.Add (this);
			}
		}

		static Object Peer (IntPtr h)
		{
			lock (peers)
				return peers.TryGetValue (Identity (h), out var list) ? list.Find (p => JNIEnv.IsSameObject (p.handle, h)) : null;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [Identity (handle)].Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// The peer of a Java object: the existing one, else a new instance of the most derived
		/// registered binding of its class that fits T, else T's invoker for an interface T.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Peer (handle) is Object peer) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return (T) (object) peer;
			}
			Type type = null;
			IntPtr cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				Type t = type == null ? Jvm.Bound (JNIEnv.ClassName (cls)) : null;
				if (t != null && typeof (T).IsAssignableFrom (t) && !t.IsAbstract)
					type = t;
				IntPtr super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
			}
			type ??= typeof (T).Assembly.GetType (typeof (T).FullName + "Invoker", true);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed class Class : Object {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// A Java exception thrown in C#. Its message is the Java exception's toString ().
	/// </summary>
	public class Throwable : Exception {
		public Throwable (string message) : base (message) {}
	}
}

namespace Java.Lang.Annotation
{
	public interface IAnnotation : IJavaObject {
		global::Java.Lang.Class AnnotationType ();
	}
}
