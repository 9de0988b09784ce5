// Stand-in for the Android runtime (Mono.Android): Java.Lang.Object, Java.Interop and Android.Runtime, with a
// small Java VM inside it. The VM keeps a table of handles (each a Java-side stand-in object, a Java string, a
// class, or a managed peer), Java classes by JNI name, and method ids by name and signature. Calls on a Java-side
// object run its stand-in method of that name; calls on a managed peer go, as on Android, through the connector
// that the Register attribute of that Java method names, so the binding's own n_... handlers run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	public interface IJavaPeerable { }

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue {
		readonly long value;
		public JniArgumentValue (IntPtr value) { this.value = (long) value; }
		public JniArgumentValue (int value) { this.value = value; }
	}

	public sealed class JniType {
		internal JniType (string name) { PeerReference = new JniObjectReference (JavaVM.FindClass (name)); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (jniPeerTypeName);
			StaticMethods = new JniStaticMethods (jniPeerTypeName);
			StaticFields = new JniStaticFields (jniPeerTypeName);
		}
		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
	}

	/// <summary>Members are encoded "name.signature", as the binding writes them.</summary>
	public sealed unsafe class JniInstanceMethods {
		readonly string type;
		internal JniInstanceMethods (string type) { this.type = type; }

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference (JavaVM.NewObject (type, constructorSignature, (long*) parameters));
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters);
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> new JniObjectReference ((IntPtr) Invoke (encodedMember, self, parameters));

		static object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var (name, sig) = JavaVM.Split (encodedMember);
			return JavaVM.Call (((IJavaObject) self).Handle, name, sig, JavaVM.Unpack (sig, (long*) parameters));
		}
	}

	public sealed unsafe class JniStaticMethods {
		readonly string type;
		internal JniStaticMethods (string type) { this.type = type; }

		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
		{
			var (name, sig) = JavaVM.Split (encodedMember);
			JavaVM.CallStatic (type, name, JavaVM.Unpack (sig, (long*) parameters));
		}
	}

	public sealed class JniStaticFields {
		readonly string type;
		internal JniStaticFields (string type) { this.type = type; }

		public JniObjectReference GetObjectValue (string encodedMember)
			=> new JniObjectReference ((IntPtr) JavaVM.GetStatic (type, JavaVM.Split (encodedMember).name));
	}
}

namespace Java.Lang {
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		/// <summary>A managed object made in C# is its own Java side: it gets a handle at once.</summary>
		public Object ()
		{
			SetHandle (JavaVM.NewHandle (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.AddPeer (value, this);
		}

		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		public void Dispose () => Dispose (true);
		/// <summary>
		/// An empty body here, unlike Mono.Android, where disposing a peer releases its JNI
		/// reference.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		/// <summary>
		/// The transfer argument is ignored, unlike Mono.Android, which deletes the passed
		/// reference when ownership is transferred.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.GetObject<T> (handle);
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.GetObject<T> (handle);
	}
}

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, Inherited = false)]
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

	/// <summary>Names the app's Resource class, so that a resource id can be mapped back to its name.</summary>
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute {
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public struct JValue {
		readonly long value;
		public JValue (IntPtr value) { this.value = (long) value; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, unlike Mono.Android, which wraps it so that exceptions
		/// thrown in handlers are marshalled to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>References are not counted: a handle lives as long as the VM.</summary>
	public static unsafe class JNIEnv {
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.NamesOf (obj).Contains (((JavaClass) JavaVM.Deref (clazz)).Name);
		public static string GetClassNameFromInstance (IntPtr obj) => JavaVM.NamesOf (obj) [0].Replace ('/', '.');
		public static IntPtr GetObjectClass (IntPtr obj) => JavaVM.FindClass (JavaVM.NamesOf (obj) [0]);
		/// <summary>
		/// Unlike JNI, no new reference is made or deleted here: the same handle is returned, and
		/// the two delete calls do nothing.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr obj) => obj;
		public static void DeleteGlobalRef (IntPtr obj) { }
		public static void DeleteLocalRef (IntPtr obj) { }
		public static IntPtr GetMethodID (IntPtr clazz, string name, string sig) => JavaVM.MethodId (name, sig);
		public static void CallVoidMethod (IntPtr obj, IntPtr method) => JavaVM.Call (obj, method, null);
		public static void CallVoidMethod (IntPtr obj, IntPtr method, JValue* args) => JavaVM.Call (obj, method, (long*) args);
		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr method) => (IntPtr) JavaVM.Call (obj, method, null);
		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr method, JValue* args) => (IntPtr) JavaVM.Call (obj, method, (long*) args);
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.NewHandle (text);
		public static string GetString (IntPtr text, JniHandleOwnership transfer) => (string) JavaVM.Deref (text);
		/// <summary>
		/// Returns the peer's own handle, unlike Mono.Android, which creates a new local reference.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
	}

	/// <summary>Marks a Java-side stand-in class: its JNI name, then the names of the Java types it is an instance of.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (params string[] names) { Names = names; }
		public string[] Names { get; }
	}

	/// <summary>An object on the Java side; its Java methods are its public methods of the same name.</summary>
	public abstract class JavaObject {
		IntPtr handle;
		public IntPtr Handle => handle != IntPtr.Zero ? handle : handle = JavaVM.NewHandle (this);
	}

	[JavaClass ("java/lang/Class")]
	sealed class JavaClass {
		public JavaClass (string name) { Name = name; }
		public string Name { get; }
	}

	public static unsafe class JavaVM {
		const BindingFlags DoNotWrap = BindingFlags.DoNotWrapExceptions;
		static long next;
		static readonly Dictionary<IntPtr, object> heap = new ();
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new ();
		static readonly Dictionary<string, IntPtr> classes = new ();
		static readonly List<(string name, string sig)> methods = new ();
		static readonly Dictionary<string, Type> javaTypes = typeof (JavaVM).Assembly.GetTypes ()
			.Where (t => t.IsSubclassOf (typeof (JavaObject)) && t.GetCustomAttribute<JavaClassAttribute> () != null)
			.ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> ().Names [0]);

		public static IntPtr NewHandle (object value)
		{
			var handle = (IntPtr) (++next);
			heap [handle] = value;
			return handle;
		}

		/// <summary>The Java-side object behind a handle: a stand-in object, a string, a class, or a managed peer.</summary>
		public static object Deref (IntPtr handle) => handle == IntPtr.Zero ? null : heap [handle];

		internal static void AddPeer (IntPtr handle, Java.Lang.Object peer) => peers.TryAdd (handle, peer);

		internal static IntPtr FindClass (string name)
		{
			if (!classes.TryGetValue (name, out var handle))
				classes [name] = handle = NewHandle (new JavaClass (name));
			return handle;
		}

		/// <summary>The Java types an object is an instance of, its own class first.</summary>
		internal static List<string> NamesOf (IntPtr handle)
		{
			var value = Deref (handle);
			if (value is string)
				return new List<string> { "java/lang/String", "java/lang/Object" };
			var types = new List<Type> ();
			for (var t = value.GetType (); t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (value.GetType ().GetInterfaces ());
			var names = types.SelectMany (t => t.GetCustomAttribute<JavaClassAttribute> (false)?.Names ?? new [] { t.GetCustomAttribute<RegisterAttribute> (false)?.Name })
				.Where (n => n != null).ToList ();
			names.Add ("java/lang/Object");
			return names;
		}

		internal static IntPtr MethodId (string name, string sig)
		{
			int index = methods.IndexOf ((name, sig));
			if (index < 0) {
				methods.Add ((name, sig));
				index = methods.Count - 1;
			}
			return (IntPtr) (index + 1);
		}

		internal static (string name, string sig) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		internal static object Call (IntPtr self, IntPtr method, long* args)
		{
			var (name, sig) = methods [(int) method - 1];
			return Call (self, name, sig, Unpack (sig, args));
		}

		/// <summary>Reads a JNI argument block as the signature types it: Z bool, I int, objects as handles.</summary>
		internal static object[] Unpack (string sig, long* args)
		{
			var result = new List<object> ();
			for (int i = 1; sig [i] != ')'; i++) {
				char kind = sig [i];
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				long raw = args [result.Count];
				result.Add (kind switch { 'Z' => raw != 0, 'I' => (int) raw, _ => (object) (IntPtr) raw });
			}
			return result.ToArray ();
		}

		/// <summary>Calls a Java method: object arguments are handles, ints and booleans are boxed.</summary>
		public static object Call (IntPtr self, string name, string sig, params object[] args)
		{
			var target = Deref (self) ?? throw new NullReferenceException ($"Java method {name} called on null");
			var result = target is JavaObject ? Reflect (target.GetType (), target, name, args) : CallPeer (target, self, name, sig, args);
			return result == null && sig [sig.IndexOf (')') + 1] is 'L' or '[' ? IntPtr.Zero : result;
		}

		internal static object CallStatic (string type, string name, object[] args) => Reflect (javaTypes [type], null, name, args);

		internal static object GetStatic (string type, string name) => ToJava (javaTypes [type].GetField (name).GetValue (null));

		internal static IntPtr NewObject (string type, string sig, long* args)
		{
			var values = Unpack (sig, args);
			var ctor = javaTypes [type].GetConstructors ().First (c => c.GetParameters ().Length == values.Length);
			return ((JavaObject) ctor.Invoke (DoNotWrap, null, FromJava (ctor, values), null)).Handle;
		}

		static object Reflect (Type type, object target, string name, object[] args)
		{
			var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			var method = type.GetMethods (flags).FirstOrDefault (m => m.Name == name && m.GetParameters ().Length == args.Length)
				?? throw new MissingMethodException ($"{type.Name} has no Java method {name} taking {args.Length} arguments");
			return ToJava (method.Invoke (target, DoNotWrap, null, FromJava (method, args), null));
		}

		static object[] FromJava (MethodBase method, object[] args)
			=> method.GetParameters ().Select ((p, i) => p.ParameterType == typeof (string) ? Deref ((IntPtr) args [i]) : args [i]).ToArray ();

		static object ToJava (object value) => value switch {
			string text => NewHandle (text),
			JavaObject java => java.Handle,
			_ => value,
		};

		/// <summary>Java calls a method that a managed peer implements: through the connector of its Register attribute.</summary>
		static object CallPeer (object peer, IntPtr self, string name, string sig, object[] args)
		{
			var register = peer.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.FirstOrDefault (r => r != null && r.Name == name && r.Signature == sig)
				?? throw new MissingMethodException ($"{peer.GetType ()} implements no Java method {name}{sig}");
			var connector = register.Connector.Split (':');
			var getHandler = Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
			var handler = (Delegate) getHandler.Invoke (null, null);
			return handler.Method.Invoke (handler.Target, DoNotWrap, null, new object [] { IntPtr.Zero, self }.Concat (args).ToArray (), null);
		}

		/// <summary>The registered managed peer of a handle, or a new wrapper: for an interface its invoker, else the class itself.</summary>
		internal static T GetObject<T> (IntPtr handle) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (handle, out var peer) && peer is T found)
				return found;
			var type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | DoNotWrap,
				null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}
	}
}
