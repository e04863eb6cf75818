/*
 * Lets managed code use a Java object that implements the EnvironmentDelegate interface as an
 * IEnvironmentDelegate, and lets Java call into a managed implementation. Construction checks the
 * handle, then holds a global reference to the object's concrete class. ThresholdClass exposes
 * that reference, GetContextForInflater looks up its method ID on it, and Dispose frees it. For
 * calls from Java, the handler getter wraps n_GetContextForInflater_Landroid_app_Activity_, which
 * unwraps the native handles and forwards to the managed object.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library {
	/// <java-name>uk/co/senab/actionbarpulltorefresh/library/EnvironmentDelegate</java-name>
	[Register ("uk/co/senab/actionbarpulltorefresh/library/EnvironmentDelegate", DoNotGenerateAcw=true)]
	internal class IEnvironmentDelegateInvoker : Java.Lang.Object, Pelvedor.External.ActionBarPullToRefresh.Library.IEnvironmentDelegate {
		/// <summary>
		/// Owned by this instance: the concrete runtime class of the wrapped object rather than the
		/// interface.
		/// </summary>
		IntPtr class_ref;

		public static Pelvedor.External.ActionBarPullToRefresh.Library.IEnvironmentDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <Pelvedor.External.ActionBarPullToRefresh.Library.IEnvironmentDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor; an object that does not implement the interface raises
		/// InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "uk.co.senab.actionbarpulltorefresh.library.EnvironmentDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a second Dispose skip the delete instead of freeing the
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEnvironmentDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, then released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IEnvironmentDelegateInvoker); }
		}

		/// <summary>
		/// Cached per instance because it is looked up on this instance's class_ref.
		/// </summary>
		IntPtr id_getContextForInflater_Landroid_app_Activity_;
		public Android.Content.Context GetContextForInflater (Android.App.Activity p0)
		{
			if (id_getContextForInflater_Landroid_app_Activity_ == IntPtr.Zero)
				id_getContextForInflater_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "getContextForInflater", "(Landroid/app/Activity;)Landroid/content/Context;");
			// The returned Context arrives as a local reference; TransferLocalRef lets the wrapper
			// take it over.
			return Java.Lang.Object.GetObject<Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContextForInflater_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/EnvironmentDelegate");

		static Delegate cb_getContextForInflater_Landroid_app_Activity_;
		static IntPtr n_GetContextForInflater_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both references belong to the calling Java frame.
			Pelvedor.External.ActionBarPullToRefresh.Library.IEnvironmentDelegate __this = Java.Lang.Object.GetObject<Pelvedor.External.ActionBarPullToRefresh.Library.IEnvironmentDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.App.Activity p0 = Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetContextForInflater (p0));
		}

#pragma warning disable 0169
		static Delegate GetGetContextForInflater_Landroid_app_Activity_Handler ()
		{
			if (cb_getContextForInflater_Landroid_app_Activity_ == null)
				cb_getContextForInflater_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContextForInflater_Landroid_app_Activity_);
			return cb_getContextForInflater_Landroid_app_Activity_;
		}
#pragma warning restore 0169

	}
}
