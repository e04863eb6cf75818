/*
 * Lets managed code create a Java PullToRefreshLayout, which this binding exposes as a FrameLayout
 * subclass, from a Context. The constructor creates the Java object in one of two ways, depending
 * on whether it runs for this exact type or for a managed subclass.
 */
using System;
using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='PullToRefreshLayout']"
	[Register ("uk/co/senab/actionbarpulltorefresh/library/PullToRefreshLayout", DoNotGenerateAcw=true)]
	public class PullToRefreshLayout : global::Android.Widget.FrameLayout {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/PullToRefreshLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PullToRefreshLayout); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java layout reference without
		/// creating a new one.
		/// </summary>
		protected PullToRefreshLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='PullToRefreshLayout']/constructor[@name='PullToRefreshLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public PullToRefreshLayout (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when Java created the object and this constructor only attaches the managed
			// peer; then nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through the Java class found for its own type, with
			// the constructor signature given as a string, so Java calls reach its overrides. The
			// exact type instead uses the method ID cached below.
			if (GetType () != typeof (PullToRefreshLayout)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// The constructor ID is fetched on first use and reused by later layouts.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}
	}
}
