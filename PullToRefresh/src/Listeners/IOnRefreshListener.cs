/*
 * Bridges the Java OnRefreshListener interface in both directions. IOnRefreshListenerInvoker wraps
 * a Java listener so managed code can call its onRefreshStarted, while
 * n_OnRefreshStarted_Landroid_view_View_ carries calls from Java to a managed implementation.
 * IOnRefreshListenerImplementor has its own Java peer and turns each onRefreshStarted call into a
 * call to its Handler, passing the stored sender and a RefreshEventArgs that holds the view.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Views;
using Java.Interop;

using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library.Listeners {
	[Register ("uk/co/senab/actionbarpulltorefresh/library/listeners/OnRefreshListener", DoNotGenerateAcw=true)]
	internal class IOnRefreshListenerInvoker : Java.Lang.Object, Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListener {
		/// <summary>
		/// Global reference to the concrete class of the wrapped listener; ThresholdClass returns
		/// it and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails fast with InvalidCastException, naming the actual Java class, when the
			// handle's object is not an OnRefreshListener.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "uk.co.senab.actionbarpulltorefresh.library.listeners.OnRefreshListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared after deletion so repeated Dispose calls do not free it twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnRefreshListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Kept as a global reference because a local one would be invalid once the current JNI
			// frame ends.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IOnRefreshListenerInvoker); }
		}

		IntPtr id_onRefreshStarted_Landroid_view_View_;
		public void OnRefreshStarted (Android.Views.View p0)
		{
			// Looked up on the first call only; the ID is then reused for this instance.
			if (id_onRefreshStarted_Landroid_view_View_ == IntPtr.Zero)
				id_onRefreshStarted_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onRefreshStarted", "(Landroid/view/View;)V");
			JNIEnv.CallVoidMethod (Handle, id_onRefreshStarted_Landroid_view_View_, new JValue (p0));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/listeners/OnRefreshListener");

		static Delegate cb_onRefreshStarted_Landroid_view_View_;
		static void n_OnRefreshStarted_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListener __this = Java.Lang.Object.GetObject<Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the Java caller still owns both references.
			Android.Views.View p0 = Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRefreshStarted (p0);
		}

#pragma warning disable 0169
		static Delegate GetOnRefreshStarted_Landroid_view_View_Handler ()
		{
			// Created on the first request and returned unchanged afterwards.
			if (cb_onRefreshStarted_Landroid_view_View_ == null)
				cb_onRefreshStarted_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRefreshStarted_Landroid_view_View_);
			return cb_onRefreshStarted_Landroid_view_View_;
		}
#pragma warning restore 0169

	}

	public class RefreshEventArgs : global::System.EventArgs {
		private global::Android.Views.View p0;

		public RefreshEventArgs (global::Android.Views.View p0)
		{
			this.p0 = p0;
		}

		public global::Android.Views.View P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/uk/co/senab/actionbarpulltorefresh/library/listeners/OnRefreshListenerImplementor")]
	internal sealed class IOnRefreshListenerImplementor : global::Java.Lang.Object, global::Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListener {
		object sender;

		public IOnRefreshListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/uk/co/senab/actionbarpulltorefresh/library/listeners/OnRefreshListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java peer is allocated by StartCreateInstance in the base call, and its
			// no-argument constructor is run here.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0109
		/// <summary>
		/// Assigned directly by callers; nothing is invoked while it is null.
		/// </summary>
		public new global::System.EventHandler<RefreshEventArgs> Handler;
#pragma warning restore 0109

		public void OnRefreshStarted (global::Android.Views.View p0)
		{
			// Copied to a local so the null check and the invocation see the same delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RefreshEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnRefreshListenerImplementor value)
		{
			// Lets callers tell whether any handler is still attached.
			return value.Handler == null;
		}
	}
}
