/*
 * Wraps a Java header transformer object so managed code can invoke its hideHeaderView and
 * showHeaderView methods over JNI and get back their boolean results.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library {
	/// <summary>
	///  A HeaderTransformer governs how a PullToRefresh header gets displayed given the progress through a user's pull gesture.
	/// </summary>
	[Register ("uk/co/senab/actionbarpulltorefresh/library/HeaderTransformer", DoNotGenerateAcw=true)]
	internal class HeaderTransformerInvoker : Pelvedor.External.ActionBarPullToRefresh.Library.HeaderTransformer {
		/// <summary>
		/// Method IDs are static, shared by every instance, and stay IntPtr.Zero until the first
		/// call looks them up against class_ref.
		/// </summary>
		static IntPtr id_hideHeaderView;
		static IntPtr id_showHeaderView;
		public HeaderTransformerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override System.Type ThresholdType {
			get { return typeof (HeaderTransformerInvoker); }
		}

		[Register ("hideHeaderView", "()Z", "GetHideHeaderViewHandler")]
		public override bool HideHeaderView ()
		{
			// Lookup happens only on the first call; later calls reuse the cached ID and go
			// straight to CallBooleanMethod on this object's Handle.
			if (id_hideHeaderView == IntPtr.Zero)
				id_hideHeaderView = JNIEnv.GetMethodID (class_ref, "hideHeaderView", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_hideHeaderView);
		}

		[Register ("showHeaderView", "()Z", "GetShowHeaderViewHandler")]
		public override bool ShowHeaderView ()
		{
			if (id_showHeaderView == IntPtr.Zero)
				id_showHeaderView = JNIEnv.GetMethodID (class_ref, "showHeaderView", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_showHeaderView);
		}

	}
}
