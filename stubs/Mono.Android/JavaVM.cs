// Stand-in for the Java VM under Mono.Android: the Java side is written in C#, each type in a
// lower-case (Java package) namespace of this assembly being the Java class of that name. This file
// holds the classes, methods, handle tables and managed peers, and the Java classes made for managed
// subclasses and interface implementations, whose methods call the bindings' n_ handlers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using Android.Runtime;
using Class = java.lang.Class;

namespace java.lang
{
	// The JNI name and signature by which a Java-side method, constructor ("<init>") or static field is known.
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Field)]
	public sealed class JniAttribute : Attribute
	{
		public JniAttribute (string name, string signature) { Name = name; Signature = signature; }
		public string Name { get; }
		public string Signature { get; }
	}

	public class Object
	{
		internal Class jclass;

		[Jni ("<init>", "()V")]
		public void init () { }

		// A virtual Java call made by Java-side code: it reaches a managed override or implementation.
		public static object call (object target, string name, string signature, params object [] args) =>
			Class.of (target).findMethod (name, signature).invoke (target, args);
	}

	public interface CharSequence { }

	public sealed class Class : Object
	{
		static readonly Dictionary<string, Class> byName = new Dictionary<string, Class> ();
		static readonly Dictionary<Type, Class> byType = new Dictionary<Type, Class> ();
		static Dictionary<string, Type> javaTypes;

		internal readonly string name;
		internal readonly Class super;
		internal readonly Type type;
		readonly List<Class> interfaces = new List<Class> ();
		readonly Dictionary<string, Method> methods = new Dictionary<string, Method> ();
		readonly Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo> ();

		internal Class (string name, Class super, Type type)
		{
			this.name = name;
			this.super = super;
			this.type = type;
			byName [name] = this;
		}

		public string getName () => name.Replace ('/', '.');
		public override string ToString () => getName ();

		public bool isAssignableFrom (Class c) => c != null && (c == this || isAssignableFrom (c.super) || c.interfaces.Any (isAssignableFrom));
		public bool isInstance (object o) => o != null && isAssignableFrom (of (o));

		/// <summary>
		/// Any array other than int[] gets the single Object-array class, whereas Java gives each
		/// array type its own class, such as [Ljava.lang.String; for String[].
		/// </summary>
		public static Class of (object o)
		{
			switch (o) {
			case string _: return forName ("java/lang/String");
			case int [] _: return forName ("[I");
			case Array _: return forName ("[Ljava/lang/Object;");
			case Object j when j.jclass != null: return j.jclass;
			default: return forType (o.GetType ());
			}
		}

		/// <summary>
		/// It takes slash-separated JNI names and fails with NoClassDefFoundError, as JNI FindClass
		/// does, unlike Java's Class.forName, which takes dotted names and throws
		/// ClassNotFoundException.
		/// </summary>
		public static Class forName (string name)
		{
			if (byName.TryGetValue (name, out Class c))
				return c;
			javaTypes = javaTypes ?? typeof (Object).Assembly.GetTypes ().Where (IsJava).ToDictionary (JniName);
			if (javaTypes.TryGetValue (name, out Type t))
				return forType (t);
			if (name == "java/lang/String") {
				c = new Class (name, forType (typeof (Object)), typeof (string));
				c.interfaces.Add (forType (typeof (CharSequence)));
				return c;
			}
			// An array class gets Object as its superclass and no interfaces here, whereas Java
			// arrays also implement Cloneable and Serializable.
			if (name.StartsWith ("[", StringComparison.Ordinal))
				return new Class (name, forType (typeof (Object)), null);
			return JavaVM.ManagedClass (name) ?? throw new Java.Lang.NoClassDefFoundError (name);
		}

		internal static bool IsJava (Type t) => t.Namespace != null && char.IsLower (t.Namespace [0]) && t.Assembly == typeof (Object).Assembly;
		static string JniName (Type t) => t.FullName.Replace ('.', '/').Replace ('+', '$');

		internal static Class forType (Type t)
		{
			if (byType.TryGetValue (t, out Class c))
				return c;
			Class super = t == typeof (Object) || t.IsInterface ? null : forType (IsJava (t.BaseType) ? t.BaseType : typeof (Object));
			c = byType [t] = new Class (JniName (t), super, t);
			c.interfaces.AddRange (t.GetInterfaces ().Where (IsJava).Select (forType));
			const BindingFlags declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			foreach (MethodInfo m in t.GetMethods (declared)) {
				var jni = m.GetCustomAttribute<JniAttribute> ();
				if (jni != null)
					c.methods [jni.Name + jni.Signature] = new Method (jni.Name, jni.Signature, m);
			}
			foreach (FieldInfo f in t.GetFields (declared)) {
				var jni = f.GetCustomAttribute<JniAttribute> ();
				if (jni != null)
					c.fields [jni.Name + jni.Signature] = f;
			}
			return c;
		}

		// A Java class for a managed type: its overrides and interface methods go to managed code.
		internal static Class ForManaged (string name, Class super, Type managed)
		{
			var c = new Class (name, super, super.type);
			foreach (Type face in managed.GetInterfaces ()) {
				var register = face.GetCustomAttribute<RegisterAttribute> ();
				Class javaInterface = register == null ? null : forName (register.Name);
				if (javaInterface == null || javaInterface.isAssignableFrom (super))
					continue;
				c.interfaces.Add (javaInterface);
				foreach (MethodInfo m in face.GetMethods ())
					c.AddManaged (m.GetCustomAttribute<RegisterAttribute> (), face);
			}
			foreach (MethodInfo m in managed.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
				if (m.GetBaseDefinition () == m)
					continue;
				Type [] parameters = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
				for (Type b = managed.BaseType; b != null; b = b.BaseType) {
					var register = b.GetMethod (m.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, parameters, null)
						?.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null) {
						c.AddManaged (register, b);
						break;
					}
				}
			}
			return c;
		}

		void AddManaged (RegisterAttribute register, Type declaring)
		{
			if (register == null || string.IsNullOrEmpty (register.Connector))
				return;
			string [] connector = register.Connector.Split (new [] { ':' }, 2);
			Type handlers = connector.Length == 1 ? declaring : Type.GetType (connector [1].Replace ('/', '+'), true);
			MethodInfo getHandler = handlers.GetMethod (connector [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			methods [register.Name + register.Signature] = new Method (register.Name, register.Signature, () => (Delegate) getHandler.Invoke (null, null));
		}

		internal object allocate ()
		{
			var o = (Object) Activator.CreateInstance (type);
			o.jclass = this;
			return o;
		}

		internal Method findMethod (string name, string signature)
		{
			for (Class c = this; c != null; c = c.super)
				if (c.methods.TryGetValue (name + signature, out Method m))
					return m;
			throw new Java.Lang.NoSuchMethodError (getName () + "." + name + signature);
		}

		internal FieldInfo findField (string name, string signature)
		{
			for (Class c = this; c != null; c = c.super)
				if (c.fields.TryGetValue (name + signature, out FieldInfo f))
					return f;
			throw new Java.Lang.NoSuchFieldError (getName () + "." + name + ":" + signature);
		}
	}

	// A method of a Java class: Java-side C# code, or a managed override reached through its n_ handler.
	internal sealed class Method
	{
		internal readonly string name, signature, returns;
		internal readonly string [] parameters;
		readonly MethodInfo code;
		readonly Lazy<Delegate> handler;

		Method (string name, string signature)
		{
			this.name = name;
			this.signature = signature;
			var types = new List<string> ();
			int n = 1;
			while (signature [n] != ')') {
				int start = n;
				while (signature [n] == '[')
					n++;
				n = signature [n] == 'L' ? signature.IndexOf (';', n) + 1 : n + 1;
				types.Add (signature.Substring (start, n - start));
			}
			parameters = types.ToArray ();
			returns = signature.Substring (n + 1);
		}

		internal Method (string name, string signature, MethodInfo code) : this (name, signature) { this.code = code; }
		internal Method (string name, string signature, Func<Delegate> handler) : this (name, signature) { this.handler = new Lazy<Delegate> (handler); }

		static bool IsObject (string type) => type [0] == 'L' || type [0] == '[';

		internal object invoke (object self, object [] args)
		{
			if (code != null)
				return code.Invoke (code.IsStatic ? null : self, BindingFlags.DoNotWrapExceptions, null, args, null);
			var refs = new List<IntPtr> { JavaVM.NewLocal (self) };
			// The n_ handler gets IntPtr.Zero as its JNIEnv pointer where Java would pass the
			// thread's JNIEnv; the self and object arguments become references that are all
			// deleted after the call, as JNI frees a native method's local references when it
			// returns.
			var native = new List<object> { IntPtr.Zero, refs [0] };
			for (int n = 0; n < args.Length; n++) {
				if (IsObject (parameters [n])) {
					refs.Add (JavaVM.NewLocal (args [n]));
					native.Add (refs [refs.Count - 1]);
				} else
					native.Add (args [n]);
			}
			try {
				object result = handler.Value.Method.Invoke (handler.Value.Target, BindingFlags.DoNotWrapExceptions, null, native.ToArray (), null);
				if (!IsObject (returns))
					return result;
				object target = JavaVM.Resolve ((IntPtr) result);
				JavaVM.Delete ((IntPtr) result);
				return target;
			} finally {
				refs.ForEach (JavaVM.Delete);
			}
		}
	}
}

namespace Android.Runtime
{
	// The handle tables, the managed peers of Java objects and the type registrations.
	static class JavaVM
	{
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static readonly List<object> ids = new List<object> ();
		static readonly Dictionary<object, IntPtr> idOf = new Dictionary<object, IntPtr> ();
		static readonly Dictionary<Type, Class> managedClasses = new Dictionary<Type, Class> ();
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		static Dictionary<string, Type> androidTypes;
		static long next = 0x1000;

		/// <summary>
		/// Local and global references are the same here: each is a table entry that lasts until
		/// Delete, whereas JNI frees local references when the native frame returns.
		/// </summary>
		internal static IntPtr NewLocal (object target) => NewRef (target);
		internal static IntPtr NewGlobal (object target) => NewRef (target);

		static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			var handle = new IntPtr (next += 4);
			refs [handle] = target;
			return handle;
		}

		internal static void Delete (IntPtr handle) => refs.Remove (handle);

		/// <summary>
		/// A deleted or unknown handle throws ArgumentException here; in JNI, using a deleted
		/// reference has undefined behaviour.
		/// </summary>
		internal static object Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			return refs.TryGetValue (handle, out object target) ? target : throw new ArgumentException ("Deleted or unknown JNI reference 0x" + handle.ToString ("x"));
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Delete (handle);
		}

		internal static object Target (IJavaObject value) => value == null ? null : Resolve (value.Handle);

		internal static IntPtr Id (object member)
		{
			if (!idOf.TryGetValue (member, out IntPtr id)) {
				ids.Add (member);
				idOf [member] = id = new IntPtr (0x40000000 + ids.Count);
			}
			return id;
		}

		internal static object FromId (IntPtr id) => ids [(int) id - 0x40000000 - 1];

		// Binds a managed peer to the Java object behind the handle; the peer keeps a global reference.
		internal static IntPtr Bind (Java.Lang.Object peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			object target = Resolve (handle);
			Release (handle, transfer);
			peers.TryAdd (target, peer);
			return NewGlobal (target);
		}

		internal static void Unbind (Java.Lang.Object peer)
		{
			object target = Target (peer);
			if (target != null && peers.TryGetValue (target, out var bound) && bound == peer)
				peers.Remove (target);
			Delete (peer.Handle);
		}

		internal static T Peer<T> (object target) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (NewLocal (target), JniHandleOwnership.TransferLocalRef);

		internal static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			object target = Resolve (handle);
			if (peers.TryGetValue (target, out var peer) && peer is T found) {
				Release (handle, transfer);
				return found;
			}
			Type type = Concrete (MappedType (Class.of (target), typeof (T)));
			var ctor = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			return (T) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null);
		}

		// The managed type that the registrations map a Java class to, walking up its superclasses.
		static Type MappedType (Class c, Type wanted)
		{
			RegisterAssemblies ();
			for (; c != null; c = c.super) {
				string name = c.name;
				int slash = name.LastIndexOf ('/');
				Type type = null;
				if (slash > 0 && packages.TryGetValue (name.Substring (0, slash), out var lookups))
					type = lookups.Select (lookup => lookup (name)).FirstOrDefault (t => t != null);
				if (type == null)
					androidTypes.TryGetValue (name, out type);
				if (type != null)
					return wanted.IsAssignableFrom (type) ? type : wanted;
			}
			return wanted;
		}

		// An interface or abstract class is wrapped by its Invoker.
		static Type Concrete (Type type)
		{
			if (type.IsInterface)
				return type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true);
			return type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker", true) : type;
		}

		internal static void RegisterPackage (string package, Converter<string, Type> lookup)
		{
			if (!packages.TryGetValue (package, out var lookups))
				packages [package] = lookups = new List<Converter<string, Type>> ();
			lookups.Add (lookup);
		}

		// As Mono.Android does at start: every assembly of the app that binds Java types registers them.
		static void RegisterAssemblies ()
		{
			if (androidTypes != null)
				return;
			androidTypes = typeof (JavaVM).Assembly.GetTypes ()
				.Where (t => t.GetCustomAttribute<RegisterAttribute> () != null && !t.IsInterface)
				.ToDictionary (t => t.GetCustomAttribute<RegisterAttribute> ().Name);
			foreach (string path in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				using (var pe = new PEReader (File.OpenRead (path))) {
					if (!pe.HasMetadata)
						continue;
					MetadataReader md = pe.GetMetadataReader ();
					if (!md.IsAssembly || !md.AssemblyReferences.Any (r => md.GetString (md.GetAssemblyReference (r).Name) == "Mono.Android"))
						continue;
				}
				Assembly.Load (AssemblyName.GetAssemblyName (path)).GetType ("Java.Interop.__TypeRegistrations")
					?.GetMethod ("RegisterPackages").Invoke (null, null);
			}
		}

		// The Java class whose objects a managed type's constructor makes: its bound Java class, or
		// one made for the managed subclass (as Mono.Android's generated Java callable wrappers).
		internal static Class ClassFor (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null && register.DoNotGenerateAcw)
				return Class.forName (register.Name);
			if (!managedClasses.TryGetValue (type, out Class c))
				managedClasses [type] = c = Class.ForManaged (register?.Name ?? "acw/" + type.FullName.Replace ('.', '/'), ClassFor (type.BaseType), type);
			return c;
		}

		// A Java class named by a managed type's [Register], such as the mono/...Implementor classes.
		internal static Class ManagedClass (string name)
		{
			Type type = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")).SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => !t.IsInterface && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && !r.DoNotGenerateAcw);
			return type == null ? null : ClassFor (type);
		}
	}
}
