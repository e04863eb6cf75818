/*
 * Lets managed code call and subclass the Java HeaderTransformer class through JNI.
 * JNIEnv.FindClass resolves the Java class once and caches it. Each abstract method carries a
 * Register attribute that names a connector method, and the connector hands the runtime a cached
 * delegate. When Java calls hideHeaderView or showHeaderView on an object backed by a managed
 * subclass, that delegate's static n_ method finds the managed peer and calls the C# override, and
 * the override's bool goes back to Java.
 */
using System;
using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='HeaderTransformer']"
	[Register ("uk/co/senab/actionbarpulltorefresh/library/HeaderTransformer", DoNotGenerateAcw=true)]
	public abstract class HeaderTransformer : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref is first read; FindClass then stores the class reference here and
		/// returns it on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/HeaderTransformer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells Java.Lang.Object which Java class and managed type
		/// this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HeaderTransformer); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance; transfer says
		/// whether the wrapper takes over the JNI reference.
		/// </summary>
		protected HeaderTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_hideHeaderView;
#pragma warning disable 0169
		static Delegate GetHideHeaderViewHandler ()
		{
			// The delegate is built on the first request only, so later lookups get the same
			// instance.
			if (cb_hideHeaderView == null)
				cb_hideHeaderView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HideHeaderView);
			return cb_hideHeaderView;
		}

		static bool n_HideHeaderView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame, so the wrapper
			// must not release it.
			global::Pelvedor.External.ActionBarPullToRefresh.Library.HeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.HeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so it reaches the override of whatever managed subclass backs the
			// Java object.
			return __this.HideHeaderView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='HeaderTransformer']/method[@name='hideHeaderView' and count(parameter)=0]"
		[Register ("hideHeaderView", "()Z", "GetHideHeaderViewHandler")]
		public abstract bool HideHeaderView ();

		static Delegate cb_showHeaderView;
#pragma warning disable 0169
		static Delegate GetShowHeaderViewHandler ()
		{
			if (cb_showHeaderView == null)
				cb_showHeaderView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowHeaderView);
			return cb_showHeaderView;
		}

		static bool n_ShowHeaderView (IntPtr jnienv, IntPtr native__this)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.HeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.HeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowHeaderView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='HeaderTransformer']/method[@name='showHeaderView' and count(parameter)=0]"
		[Register ("showHeaderView", "()Z", "GetShowHeaderViewHandler")]
		public abstract bool ShowHeaderView ();
	}
}
