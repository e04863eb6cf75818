// Stand-in for Mono.Android's bridge (Android.Runtime, Java.Interop.TypeManager): the JNI calls that
// the bindings make, carried out on the in-process Java side (JavaVM.cs) instead of a Java VM.
using System;
using System.Collections.Generic;
using System.Linq;
using java.lang;

namespace Android.Runtime
{
	/// <summary>
	/// Resolves each handle to its Java-side object through JavaVM, and maps method and field IDs
	/// back to the reflected members they came from, so each call runs directly on those objects
	/// and any object result is wrapped in a new local handle. Virtual calls look the method up
	/// again by name and signature on the target's own class, so a subclass override runs;
	/// nonvirtual, static and constructor calls run the exact method that the ID names.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute { }

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public struct JValue
	{
		internal bool z;
		internal int i;
		internal float f;
		internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		// The argument as the Java side takes it, read by the JNI type of the parameter.
		internal object ToJava (string type)
		{
			switch (type [0]) {
			case 'Z': return z;
			case 'I': return i;
			case 'F': return f;
			default: return JavaVM.Resolve (l);
			}
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged; Mono.Android instead wraps it so that a managed
		/// exception is caught before control returns to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => JNIEnv.ToLocalJniHandle (value);
	}

	// Copies between managed lists and Java arrays, as JavaArray<T> does for fields and results.
	public static class JavaArray<T> where T : class, IJavaObject
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = ((object []) JavaVM.Resolve (handle)).Select (JavaVM.Peer<T>).ToList ();
			JavaVM.Release (handle, transfer);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> value) =>
			value == null ? IntPtr.Zero : JavaVM.NewLocal (value.Select (e => JavaVM.Target (e)).ToArray ());
	}

	// Lets a test or the example look at the Java-side object behind a managed peer, as a shadow does.
	public static class Shadow
	{
		public static T Of<T> (IJavaObject value) where T : class => (T) JavaVM.Target (value);
	}

	public static class JNIEnv
	{
		public static IntPtr FindClass (string className) => JavaVM.NewGlobal (Class.forName (className));

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr jclass, string name, string signature) => JavaVM.Id (ClassOf (jclass).findMethod (name, signature));
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => GetMethodID (jclass, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string signature) => JavaVM.Id (ClassOf (jclass).findField (name, signature));

		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr fieldID) => (bool) Field (fieldID).GetValue (null);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr fieldID) => JavaVM.NewLocal (Field (fieldID).GetValue (null));
		public static void SetStaticField (IntPtr jclass, IntPtr fieldID, bool value) => Field (fieldID).SetValue (null, value);
		public static void SetStaticField (IntPtr jclass, IntPtr fieldID, IntPtr value) => Field (fieldID).SetValue (null, JavaVM.Resolve (value));

		// Start allocates the Java object, Finish runs its constructor: between the two the managed
		// peer is bound, so calls made by the Java constructor reach it.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters) => JavaVM.NewLocal (JavaVM.ClassFor (type).allocate ());
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) => JavaVM.NewLocal (Class.forName (jniClassName).allocate ());
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) => JavaVM.NewLocal (ClassOf (jclass).allocate ());

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) =>
			Invoke (instance, Class.of (JavaVM.Resolve (instance)).findMethod ("<init>", jniCtorSignature), constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) =>
			Invoke (instance, Method (constructorId), constructorParameters);

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Virtual (jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (bool) Virtual (jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (int) Virtual (jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => JavaVM.NewLocal (Virtual (jobject, jmethod, parms));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Invoke (jobject, Method (jmethod), parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (bool) Invoke (jobject, Method (jmethod), parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (int) Invoke (jobject, Method (jmethod), parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => JavaVM.NewLocal (Invoke (jobject, Method (jmethod), parms));

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) => JavaVM.NewLocal (Invoke (IntPtr.Zero, Method (jmethod), parms));

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewGlobal (JavaVM.Resolve (jobject));
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.Delete (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.Delete (jobject);
		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewLocal (Class.of (JavaVM.Resolve (jobject)));
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => ClassOf (jclass).isInstance (JavaVM.Resolve (jobject));
		public static string GetClassNameFromInstance (IntPtr jobject) => Class.of (JavaVM.Resolve (jobject)).getName ();
		public static IntPtr ToLocalJniHandle (IJavaObject value) => JavaVM.NewLocal (JavaVM.Target (value));
		public static IntPtr NewString (string text) => JavaVM.NewLocal (text == null ? null : new string (text.AsSpan ()));

		public static IntPtr NewArray (int [] array) => JavaVM.NewLocal (array?.Clone ());
		public static IntPtr NewArray<T> (T [] array) where T : IJavaObject => JavaVM.NewLocal (array?.Select (e => JavaVM.Target (e)).ToArray ());
		public static void CopyArray (IntPtr src, int [] dest) => ((int []) JavaVM.Resolve (src)).CopyTo (dest, 0);
		public static void CopyArray (int [] src, IntPtr dest) => src.CopyTo ((int []) JavaVM.Resolve (dest), 0);

		public static void CopyArray<T> (IntPtr src, T [] dest) where T : class, IJavaObject
		{
			var items = (object []) JavaVM.Resolve (src);
			for (int n = 0; n < dest.Length; n++)
				dest [n] = JavaVM.Peer<T> (items [n]);
		}

		/// <summary>
		/// element_type is ignored: the result is a clone of the Java-side array with that array's
		/// own element type, whereas Mono.Android builds an array of element_type.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var copy = (Array) ((Array) JavaVM.Resolve (array_ptr)).Clone ();
			JavaVM.Release (array_ptr, transfer);
			return copy;
		}

		static Class ClassOf (IntPtr jclass) => (Class) JavaVM.Resolve (jclass);
		static Method Method (IntPtr id) => (Method) JavaVM.FromId (id);
		static System.Reflection.FieldInfo Field (IntPtr id) => (System.Reflection.FieldInfo) JavaVM.FromId (id);

		static object Virtual (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			Method declared = Method (jmethod);
			return Invoke (jobject, Class.of (JavaVM.Resolve (jobject)).findMethod (declared.name, declared.signature), parms);
		}

		static object Invoke (IntPtr jobject, Method method, JValue [] parms) =>
			method.invoke (JavaVM.Resolve (jobject), method.parameters.Select ((type, n) => parms [n].ToJava (type)).ToArray ());
	}
}

namespace Java.Interop
{
	public static class TypeManager
	{
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			for (int n = 0; n < packages.Length; n++)
				Android.Runtime.JavaVM.RegisterPackage (packages [n], lookups [n]);
		}

		// Each mapping is "java/Name:Managed.Name"; nested managed types come back with '+'.
		public static string LookupTypeMapping (string [] mappings, string javaType) =>
			mappings.Where (m => m.StartsWith (javaType + ":", StringComparison.Ordinal))
				.Select (m => m.Substring (javaType.Length + 1).Replace ('/', '+'))
				.FirstOrDefault ();
	}
}
