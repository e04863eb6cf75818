// Stand-in for Mono.Android's Java.Lang types: the managed peers of Java-side objects, and the Java
// exceptions that reach C# callers from the Java side.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		static IntPtr java_class_handle;

		// A managed subclass (an app's listener, say) gets a Java object of its own Java class.
		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			Create ("()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		internal object Target => JavaVM.Resolve (Handle);

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JavaVM.Bind (this, value, transfer);
		}

		internal void Create (string signature, params JValue [] args)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, signature, args);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle != IntPtr.Zero)
				JavaVM.Unbind (this);
			Handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaVM.GetObject<T> (handle, transfer);
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Class FromType (Type type) => JavaVM.Peer<Class> (JavaVM.ClassFor (type));

		public string Name => ((java.lang.Class) Target).getName ();
	}

	[Register ("java/lang/CharSequence")]
	public interface ICharSequence : IJavaObject { }

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }
	}

	/// <summary>
	/// Here it derives only from System.Exception, with no Java object or Handle behind it, unlike
	/// Mono.Android's Throwable, which is also a Java peer.
	/// </summary>
	public class Throwable : Exception
	{
		public Throwable (string message) : base (message) { }
	}

	public class IllegalArgumentException : Throwable
	{
		public IllegalArgumentException (string message) : base (message) { }
	}

	public class IllegalStateException : Throwable
	{
		public IllegalStateException (string message) : base (message) { }
	}

	public class NoClassDefFoundError : Throwable
	{
		public NoClassDefFoundError (string message) : base (message) { }
	}

	public class NoSuchMethodError : Throwable
	{
		public NoSuchMethodError (string message) : base (message) { }
	}

	public class NoSuchFieldError : Throwable
	{
		public NoSuchFieldError (string message) : base (message) { }
	}
}
