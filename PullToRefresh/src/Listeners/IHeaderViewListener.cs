/*
 * Bridges the Java HeaderViewListener interface in both directions. IHeaderViewListenerInvoker
 * wraps a Java listener so managed code can call onStateChanged on it, caching the class reference
 * and method ID it needs. IHeaderViewListenerImplementor is a managed object with its own Java
 * peer. When Java calls onStateChanged on it, it invokes its Handler with the stored sender and a
 * HeaderViewEventArgs carrying the view and the int state.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Views;
using Java.Interop;

using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library.Listeners {
	[Register ("uk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener", DoNotGenerateAcw=true)]
	internal class IHeaderViewListenerInvoker : Java.Lang.Object, Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListener {
		/// <summary>
		/// Global reference to the wrapped object's class, created in the constructor and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject <Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement the listener interface is rejected before the base
			// constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "uk.co.senab.actionbarpulltorefresh.library.listeners.HeaderViewListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHeaderViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (IHeaderViewListenerInvoker); }
		}

		IntPtr id_onStateChanged_Landroid_view_View_I;
		public void OnStateChanged (Android.Views.View p0, int p1)
		{
			// The method ID is looked up once per instance, on the first call, against class_ref.
			if (id_onStateChanged_Landroid_view_View_I == IntPtr.Zero)
				id_onStateChanged_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Landroid/view/View;I)V");
			JNIEnv.CallVoidMethod (Handle, id_onStateChanged_Landroid_view_View_I, new JValue (p0), new JValue (p1));
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener");

		static Delegate cb_onStateChanged_Landroid_view_View_I;
		/// <summary>
		/// Entry point for calls from Java: both references are borrowed from the caller, hence
		/// DoNotTransfer, and the state int passes through unchanged.
		/// </summary>
		static void n_OnStateChanged_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListener __this = Java.Lang.Object.GetObject<Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Views.View p0 = Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChanged (p0, p1);
		}

#pragma warning disable 0169
		static Delegate GetOnStateChanged_Landroid_view_View_IHandler ()
		{
			// The wrapper delegate is created once and reused on every later request.
			if (cb_onStateChanged_Landroid_view_View_I == null)
				cb_onStateChanged_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnStateChanged_Landroid_view_View_I);
			return cb_onStateChanged_Landroid_view_View_I;
		}
#pragma warning restore 0169

	}

	public class HeaderViewEventArgs : global::System.EventArgs {
		private global::Android.Views.View p0;
		/// <summary>
		/// The int from onStateChanged; HeaderViewListener defines StateVisible, StateMinimized and
		/// StateHidden as 0, 1 and 2 for it.
		/// </summary>
		private int p1;

		public HeaderViewEventArgs (global::Android.Views.View p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Android.Views.View P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/uk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListenerImplementor")]
	internal sealed class IHeaderViewListenerImplementor : global::Java.Lang.Object, global::Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListener {
		object sender;

		public IHeaderViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/uk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance gives the base a new Java peer handle; FinishCreateInstance then
			// runs that peer's no-argument constructor.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0109
		/// <summary>
		/// A public field, not an event; whatever delegate it holds receives every state change,
		/// with sender set to the object passed to the constructor.
		/// </summary>
		public new global::System.EventHandler<HeaderViewEventArgs> Handler;
#pragma warning restore 0109

		public void OnStateChanged (global::Android.Views.View p0, int p1)
		{
			// Reading Handler into a local once means a handler cleared between the null check and
			// the call cannot cause a NullReferenceException; with no handler the call is ignored.
			var __h = Handler;
			if (__h != null)
				__h (sender, new HeaderViewEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IHeaderViewListenerImplementor value)
		{
			// True when no handler is attached.
			return value.Handler == null;
		}
	}
}
