// Runtime stand-in: stands in for the JNI layer of .NET for Android (Mono.Android, Android.Runtime).
// It runs the bindings' JNI calls for real against the JDK's JVM, loaded into this process through
// JNI_CreateJavaVM. Function-table indices are those of the JDK's include/jni.h.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace Android.Runtime
{
	/// <summary>
	/// There is no DoNotRegister flag here, unlike Mono.Android's JniHandleOwnership.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Only an IntPtr constructor exists here, unlike Mono.Android's JValue, which has a
	/// constructor for each JNI type.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] IntPtr l;
		public JValue (IntPtr value) { l = value; }
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	/// <summary>
	/// A plain class holding only these two static helpers, unlike Mono.Android's
	/// JavaList&lt;T&gt;, which is a Java.Lang.Object peer implementing IList&lt;T&gt; over a
	/// java.util.List.
	/// </summary>
	public class JavaList<T> where T : class {
		/// <summary>
		/// Copies the items into a new java.util.ArrayList, returned as a local reference that the
		/// caller deletes.
		/// </summary>
		public static unsafe IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr cls = JNIEnv.FindClass ("java/util/ArrayList");
			IntPtr list = JNIEnv.AllocObject (cls);
			JNIEnv.CallNonvirtual (93, list, cls, JNIEnv.GetMethodID (cls, "<init>", "()V"), null);
			IntPtr add = JNIEnv.GetMethodID (cls, "add", "(Ljava/lang/Object;)Z");
			foreach (var item in items) {
				JValue value = new JValue ((item as IJavaObject)?.Handle ?? IntPtr.Zero);
				JNIEnv.CallBooleanMethod (list, add, &value);
			}
			JNIEnv.DeleteLocalRef (cls);
			return list;
		}

		/// <summary>
		/// Copies the items of a java.util.List into a C# list. The list's reference stays with the
		/// caller.
		/// </summary>
		public static unsafe IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// The transfer argument is ignored here and a copied List<T> is returned, whereas
			// Mono.Android's FromJniHandle returns a JavaList<T> that wraps the Java list and
			// takes over its reference as transfer says.
			if (handle == IntPtr.Zero)
				return null;
			IntPtr cls = JNIEnv.FindClass ("java/util/List");
			IntPtr get = JNIEnv.GetMethodID (cls, "get", "(I)Ljava/lang/Object;");
			var items = new List<T> ();
			for (int i = 0, count = JNIEnv.CallIntMethod (handle, JNIEnv.GetMethodID (cls, "size", "()I")); i < count; i++) {
				JValue index = new JValue ((IntPtr) i);
				items.Add (global::Java.Lang.Object.GetObject<T> (JNIEnv.CallObjectMethod (handle, get, &index), JniHandleOwnership.TransferLocalRef));
			}
			JNIEnv.DeleteLocalRef (cls);
			return items;
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Wraps a handler in a delegate of the same type that turns a C# exception into a pending
		/// Java exception, so that it reaches the Java caller instead of ending the process.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			var invoke = dlg.GetType ().GetMethod ("Invoke");
			var args = invoke.GetParameters ().Select (p => Expression.Parameter (p.ParameterType)).ToArray ();
			var e = Expression.Parameter (typeof (Exception));
			var body = Expression.TryCatch (Expression.Invoke (Expression.Constant (dlg), args),
					Expression.Catch (e, Expression.Block (Expression.Call (typeof (JNIEnv).GetMethod (nameof (JNIEnv.Raise), BindingFlags.Static | BindingFlags.NonPublic), e), Expression.Default (invoke.ReturnType))));
			return Expression.Lambda (dlg.GetType (), body, args).Compile ();
		}
	}

	/// <summary>
	/// The JNI functions that the bindings call, on the calling thread's JNIEnv.
	/// </summary>
	public static unsafe class JNIEnv {
		static IntPtr Fn (int index) => (*(IntPtr**) Jvm.Env) [index];

		static T Utf8<T> (string s, Func<IntPtr, T> use)
		{
			fixed (byte* p = Encoding.UTF8.GetBytes (s + "\0"))
				return use ((IntPtr) p);
		}

		internal static IntPtr Check (IntPtr result)
		{
			IntPtr e = Jvm.Env;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (e);
			if (t == IntPtr.Zero)
				return result;
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (e);
			string message = ToString (t);
			DeleteLocalRef (t);
			// A pending Java exception becomes a plain Java.Lang.Throwable carrying only its
			// toString () text, whereas Mono.Android throws the Java exception's own managed peer,
			// typed by its binding.
			throw new global::Java.Lang.Throwable (message);
		}

		internal static void Raise (Exception e)
		{
			IntPtr cls = FindClass ("java/lang/RuntimeException");
			Utf8 (e is global::Java.Lang.Throwable ? e.Message : e.GetType ().FullName + ": " + e.Message,
					m => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (14)) (Jvm.Env, cls, m));
			DeleteLocalRef (cls);
		}

		// Call<Type>MethodA, its Nonvirtual (+30) and Static (+80) forms. Every return is read from
		// the one return register; callers narrow it to the Java type.
		internal static long Call (int index, IntPtr target, IntPtr method, void* args)
		{
			long r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, long>) Fn (index)) (Jvm.Env, target, method, args);
			Check (IntPtr.Zero);
			return r;
		}

		internal static long CallNonvirtual (int index, IntPtr target, IntPtr cls, IntPtr method, void* args)
		{
			long r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, long>) Fn (index)) (Jvm.Env, target, cls, method, args);
			Check (IntPtr.Zero);
			return r;
		}

		internal static IntPtr FindClass (string name) => Check (Utf8 (name, n => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (6)) (Jvm.Env, n)));
		internal static IntPtr GetSuperclass (IntPtr cls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (10)) (Jvm.Env, cls);
		internal static IntPtr AllocObject (IntPtr cls) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (27)) (Jvm.Env, cls));
		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Jvm.Env, a, b) != 0;
		internal static IntPtr GetStaticMethodID (IntPtr cls, string name, string sig) => GetID (113, cls, name, sig);
		internal static IntPtr GetStaticFieldID (IntPtr cls, string name, string sig) => GetID (144, cls, name, sig);
		internal static IntPtr GetStaticObjectField (IntPtr cls, IntPtr field) => Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (145)) (Jvm.Env, cls, field));
		internal static void SetStaticObjectField (IntPtr cls, IntPtr field, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (154)) (Jvm.Env, cls, field, value);

		static IntPtr GetID (int index, IntPtr cls, string name, string sig) =>
			Check (Utf8 (name, n => Utf8 (sig, s => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn (index)) (Jvm.Env, cls, n, s))));

		internal static string ToString (IntPtr obj) =>
			GetString ((IntPtr) Call (36, obj, GetMethodID (Jvm.ObjectClass, "toString", "()Ljava/lang/String;"), null), JniHandleOwnership.TransferLocalRef);

		// Class.toString () is "class a.b.C" or "interface a.b.C".
		internal static string ClassName (IntPtr cls)
		{
			string s = ToString (cls);
			return s.Substring (s.IndexOf (' ') + 1).Replace ('.', '/');
		}

		internal static void RegisterNatives (IntPtr cls, IList<(string name, string sig, Delegate handler)> natives)
		{
			var table = new IntPtr [natives.Count * 3];
			for (int i = 0; i < natives.Count; i++) {
				table [i * 3] = Marshal.StringToCoTaskMemUTF8 (natives [i].name);
				table [i * 3 + 1] = Marshal.StringToCoTaskMemUTF8 (natives [i].sig);
				table [i * 3 + 2] = Marshal.GetFunctionPointerForDelegate (natives [i].handler);
			}
			fixed (IntPtr* p = table)
				Check ((IntPtr) ((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn (215)) (Jvm.Env, cls, p, natives.Count));
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Jvm.Env, jobject);

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Jvm.Env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Jvm.Env, jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Jvm.Env, value.Handle);

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Jvm.Env, jobject);

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Jvm.Env, jobject, jclass) != 0;

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr cls = GetObjectClass (jobject);
			try {
				return ClassName (cls).Replace ('/', '.');
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetID (33, kls, name, signature);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => (IntPtr) Call (36, jobject, jmethod, parms);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => (byte) Call (39, jobject, jmethod, parms) != 0;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => (int) Call (51, jobject, jmethod, parms);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms = null) => Call (63, jobject, jmethod, parms);

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* p = text)
				return ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Jvm.Env, p, text.Length);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Jvm.Env, value);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn (165)) (Jvm.Env, value, null);
			string s = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (166)) (Jvm.Env, value, chars);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s;
		}
	}

	/// <summary>
	/// The JVM of this process, its threads, and the Java classes generated for C# subclasses and for
	/// C# implementations of Java interfaces.
	/// </summary>
	static unsafe class Jvm {
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		static string classPath, generated;
		static IntPtr objectClass;
		static readonly Dictionary<Type, IntPtr> classes = new ();
		static readonly Dictionary<string, Type> bound = new ();
		static readonly HashSet<Assembly> scanned = new ();

		internal static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				lock (classes)
					if (vm == IntPtr.Zero)
						Start ();
				IntPtr e;
				if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]) (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("The JVM did not attach this thread.");
				return env = e;
			}
		}

		internal static IntPtr ObjectClass => objectClass != IntPtr.Zero ? objectClass : objectClass = JNIEnv.NewGlobalRef (JNIEnv.FindClass ("java/lang/Object"));

		static void Start ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string javac = Environment.GetEnvironmentVariable ("PATH").Split (':').Select (d => Path.Combine (d, "javac")).First (File.Exists);
				home = Path.GetDirectoryName (Path.GetDirectoryName (File.ResolveLinkTarget (javac, true)?.FullName ?? javac));
			}
			generated = Directory.CreateTempSubdirectory ("jni-generated-").FullName;
			classPath = Path.Combine (Path.GetDirectoryName (typeof (Jvm).Assembly.Location), "stand-ins.jar") + ":" + generated;
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, IntPtr*, int>) NativeLibrary.GetExport (NativeLibrary.Load (Path.Combine (home, "lib", "server", "libjvm.so")), "JNI_CreateJavaVM");
			// JavaVMInitArgs: version, nOptions, options, ignoreUnrecognized; one JavaVMOption.
			IntPtr* option = stackalloc IntPtr [] { Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath), IntPtr.Zero };
			long* args = stackalloc long [] { 0x00010008L | (1L << 32), (long) option, 0 };
			IntPtr v, e;
			if (create (&v, &e, (IntPtr*) args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed.");
			vm = v;
		}

		static RegisterAttribute Reg (MemberInfo m) => m.GetCustomAttribute<RegisterAttribute> (false);

		static bool IsBound (Type t) => Reg (t) is { DoNotGenerateAcw: true };

		/// <summary>
		/// The registered binding type of a Java class, from the loaded assemblies that use this one.
		/// </summary>
		internal static Type Bound (string javaName)
		{
			lock (bound) {
				var self = typeof (Jvm).Assembly;
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
					if (scanned.Add (a) && (a == self || a.GetReferencedAssemblies ().Any (n => n.Name == self.GetName ().Name)))
						foreach (var t in a.GetTypes ())
							if (!t.IsInterface && IsBound (t))
								bound.TryAdd (Reg (t).Name, t);
				return bound.GetValueOrDefault (javaName);
			}
		}

		/// <summary>
		/// A global reference to the Java class of a C# type: the bound class itself, or the class
		/// generated for a C# subclass or implementation.
		/// </summary>
		internal static IntPtr ClassFor (Type type)
		{
			lock (classes) {
				if (!classes.TryGetValue (type, out IntPtr cls)) {
					IntPtr local = IsBound (type) ? JNIEnv.FindClass (Reg (type).Name) : Generate (type);
					classes [type] = cls = JNIEnv.NewGlobalRef (local);
					JNIEnv.DeleteLocalRef (local);
				}
				return cls;
			}
		}

		// A Java class that extends the nearest bound class and implements the bound interfaces, with
		// a native method for each registered method that the C# type overrides or implements.
		static IntPtr Generate (Type type)
		{
			Type super = type.BaseType;
			while (!IsBound (super))
				super = super.BaseType;
			var interfaces = type.GetInterfaces ().Where (i => Reg (i) != null && !i.IsAssignableFrom (super)).ToList ();
			var natives = new Dictionary<string, (string name, string sig, Delegate handler)> ();
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			for (Type x = super; x != null; x = x.BaseType)
				foreach (var m in x.GetMethods (all | BindingFlags.DeclaredOnly))
					if (Reg (m) is { Connector.Length: > 0 } r && !IsBound (type.GetMethod (m.Name, all, m.GetParameters ().Select (p => p.ParameterType).ToArray ()).DeclaringType))
						natives.TryAdd (r.Name + r.Signature, (r.Name, r.Signature, Handler (r.Connector, x)));
			foreach (var i in interfaces)
				foreach (var m in i.GetMethods ())
					if (Reg (m) is { } r)
						natives.TryAdd (r.Name + r.Signature, (r.Name, r.Signature, Handler (r.Connector, i)));

			string name = "csgen/" + Regex.Replace (type.FullName, @"\W", "_");
			var java = new StringBuilder ($"package csgen;\npublic class {name.Substring (6)} extends {JavaName (Reg (super).Name)}");
			if (interfaces.Count > 0)
				java.Append (" implements ").Append (string.Join (", ", interfaces.Select (i => JavaName (Reg (i).Name))));
			java.Append (" {\n");
			foreach (var (n, sig, _) in natives.Values) {
				int at = 1, p = 0;
				var parameters = new List<string> ();
				while (sig [at] != ')')
					parameters.Add (JavaType (sig, ref at) + " p" + p++);
				at++;
				java.Append ($"\tpublic native {JavaType (sig, ref at)} {n} ({string.Join (", ", parameters)});\n");
			}
			string file = Path.Combine (generated, name + ".java");
			Directory.CreateDirectory (Path.GetDirectoryName (file));
			File.WriteAllText (file, java.Append ("}\n").ToString ());
			Compile ("-nowarn", "-d", generated, "-cp", classPath, file);
			IntPtr cls = JNIEnv.FindClass (name);
			if (natives.Count > 0)
				JNIEnv.RegisterNatives (cls, natives.Values.ToList ());
			return cls;
		}

		static Delegate Handler (string connector, Type declaring)
		{
			var parts = connector.Split (':', 2);
			Type type = parts.Length > 1 ? Type.GetType (parts [1], true) : declaring;
			return (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
		}

		static string JavaName (string jni) => jni.Replace ('/', '.').Replace ('$', '.');

		static string JavaType (string sig, ref int at)
		{
			char c = sig [at++];
			if (c == '[')
				return JavaType (sig, ref at) + "[]";
			if (c != 'L')
				return "ZBCSIJFDV".IndexOf (c) is int k and >= 0 ? "boolean byte char short int long float double void".Split (' ') [k] : throw new ArgumentException (sig);
			int end = sig.IndexOf (';', at);
			string name = JavaName (sig.Substring (at, end - at));
			at = end + 1;
			return name;
		}

		// Runs the JDK's compiler, javax.tools, inside this JVM.
		static void Compile (params string [] arguments)
		{
			IntPtr provider = JNIEnv.FindClass ("javax/tools/ToolProvider");
			IntPtr compiler = (IntPtr) JNIEnv.Call (116, provider, JNIEnv.GetStaticMethodID (provider, "getSystemJavaCompiler", "()Ljavax/tools/JavaCompiler;"), null);
			IntPtr tool = JNIEnv.FindClass ("javax/tools/Tool");
			IntPtr strings = JNIEnv.FindClass ("java/lang/String");
			IntPtr array = JNIEnv.Check (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) (*(IntPtr**) Env) [172]) (Env, arguments.Length, strings, IntPtr.Zero));
			for (int i = 0; i < arguments.Length; i++) {
				IntPtr s = JNIEnv.NewString (arguments [i]);
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) (*(IntPtr**) Env) [174]) (Env, array, i, s);
				JNIEnv.DeleteLocalRef (s);
			}
			IntPtr* args = stackalloc IntPtr [] { IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, array };
			int result = (int) JNIEnv.Call (51, compiler, JNIEnv.GetMethodID (tool, "run", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/io/OutputStream;[Ljava/lang/String;)I"), args);
			foreach (var r in new [] { provider, compiler, tool, strings, array })
				JNIEnv.DeleteLocalRef (r);
			if (result != 0)
				throw new InvalidOperationException ("javac could not compile " + arguments [^1]);
		}
	}
}
