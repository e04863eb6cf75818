/*
 * Binds a Java drawable and its nested callbacks interface to managed code. The drawable class
 * only wraps Java instances through its handle constructor and caches its class reference.
 * ICallbacksInvoker works in both directions: managed calls to OnStart and OnStop go to Java
 * through method IDs looked up lazily on the wrapped object's own class, and Java calls come in
 * through n_OnStart and n_OnStop, whose delegates the handler getters named in the Register
 * attributes build once. Each invoker holds a global reference to its object's class until Dispose
 * releases it.
 */
using System;
using Android.Runtime;

namespace Pelvedor.External.SmoothProgressBar
{
	/// <summary>
	/// The indeterminate drawable of a SmoothProgressBar. Only Java instances are wrapped here: the
	/// bar creates the drawable and its setters change it.
	/// </summary>
	[Register("fr/castorflex/android/smoothprogressbar/SmoothProgressDrawable", DoNotGenerateAcw = true)]
	public class SmoothProgressDrawable : Android.Graphics.Drawables.Drawable
	{
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("fr/castorflex/android/smoothprogressbar/SmoothProgressDrawable", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(SmoothProgressDrawable); }
		}

		protected SmoothProgressDrawable(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Told when the drawable starts and when a progressive stop has ended.
		/// </summary>
		[Register("fr/castorflex/android/smoothprogressbar/SmoothProgressDrawable$Callbacks", "", "Pelvedor.External.SmoothProgressBar.SmoothProgressDrawable/ICallbacksInvoker")]
		public interface ICallbacks : IJavaObject, IDisposable
		{
			[Register("onStart", "()V", "GetOnStartHandler:Pelvedor.External.SmoothProgressBar.SmoothProgressDrawable/ICallbacksInvoker, SmoothProgressBar")]
			void OnStart();

			[Register("onStop", "()V", "GetOnStopHandler:Pelvedor.External.SmoothProgressBar.SmoothProgressDrawable/ICallbacksInvoker, SmoothProgressBar")]
			void OnStop();
		}

		/// <summary>
		/// Wraps a Java Callbacks object behind ICallbacks, and carries Java's calls to a managed one.
		/// </summary>
		[Register("fr/castorflex/android/smoothprogressbar/SmoothProgressDrawable$Callbacks", DoNotGenerateAcw = true)]
		internal class ICallbacksInvoker : Java.Lang.Object, ICallbacks
		{
			/// <summary>
			/// Looked up once for the type; Validate tests every handle against this interface
			/// class before a wrapper is built.
			/// </summary>
			private static IntPtr java_class_ref = JNIEnv.FindClass("fr/castorflex/android/smoothprogressbar/SmoothProgressDrawable$Callbacks");
			private static Delegate cb_onStart;
			private static Delegate cb_onStop;
			/// <summary>
			/// Per instance, because it is the class of the wrapped object (the implementing class,
			/// not the interface), and method IDs are resolved against it.
			/// </summary>
			private IntPtr class_ref;
			private IntPtr id_onStart;
			private IntPtr id_onStop;

			public static ICallbacks GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<ICallbacks>(handle, transfer);
			}

			/// <summary>
			/// A handle that is not a Callbacks object throws here, before any wrapper owns it.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "fr.castorflex.android.smoothprogressbar.SmoothProgressDrawable.Callbacks"));
				return handle;
			}

			public ICallbacksInvoker(IntPtr handle, JniHandleOwnership transfer)
				: base(Validate(handle), transfer)
			{
				// GetObjectClass gives a local reference that lapses when the current native frame
				// ends, so it is promoted to a global one for later calls and the local one is
				// deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(local_ref);
				JNIEnv.DeleteLocalRef(local_ref);
			}

			protected override void Dispose(bool disposing)
			{
				// Zeroing after the delete means a second Dispose finds nothing to free instead of
				// deleting the same global reference twice.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(ICallbacksInvoker); }
			}

			public void OnStart()
			{
				// The ID is cached per instance, since class_ref can differ between invokers
				// wrapping different implementing classes.
				if (id_onStart == IntPtr.Zero)
					id_onStart = JNIEnv.GetMethodID(class_ref, "onStart", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onStart);
			}

			public void OnStop()
			{
				if (id_onStop == IntPtr.Zero)
					id_onStop = JNIEnv.GetMethodID(class_ref, "onStop", "()V");
				JNIEnv.CallVoidMethod(Handle, id_onStop);
			}

			private static Delegate GetOnStartHandler()
			{
				// Built once and kept in a static field, so every later lookup returns the same
				// delegate and it stays reachable while Java can call it.
				if (cb_onStart == null)
					cb_onStart = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnStart));
				return cb_onStart;
			}

			/// <summary>
			/// Entry point from Java; the this reference stays with the caller, hence DoNotTransfer.
			/// </summary>
			private static void n_OnStart(IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<ICallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnStart();
			}

			private static Delegate GetOnStopHandler()
			{
				if (cb_onStop == null)
					cb_onStop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnStop));
				return cb_onStop;
			}

			/// <summary>
			/// Same path as n_OnStart: finds or wraps the managed peer without taking the reference
			/// and calls its OnStop.
			/// </summary>
			private static void n_OnStop(IntPtr jnienv, IntPtr native__this)
			{
				Java.Lang.Object.GetObject<ICallbacks>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnStop();
			}
		}
	}
}
