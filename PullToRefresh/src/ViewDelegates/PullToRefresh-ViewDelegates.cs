/*
 * Exposes the Java classes AbsListViewDelegate, ScrollYDelegate and WebViewDelegate, and any Java
 * object implementing the ViewDelegate interface, to managed code over JNI. Each class resolves
 * its Java class and the field and method IDs it needs once, caches them in static fields, and
 * forwards IsReadyForPull and the static SUPPORTED_VIEW_CLASSES array to Java. Calls also flow the
 * other way: the handler named in each Register attribute gives Java a delegate that turns JNI
 * handles back into managed objects and calls the managed IsReadyForPull, so a managed subclass
 * can override it. IViewDelegateInvoker wraps Java objects that have no managed class of their
 * own.
 */
using System;
using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='AbsListViewDelegate']"
	[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/AbsListViewDelegate", DoNotGenerateAcw=true)]
	public class AbsListViewDelegate : global::Java.Lang.Object, global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='AbsListViewDelegate.Compat']"
		[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/AbsListViewDelegate$Compat", DoNotGenerateAcw=true)]
		public class Compat : global::Java.Lang.Object
		{

			/// <summary>
			/// Compat has only this handle constructor, so managed code cannot create one. It can
			/// only wrap a Java instance that already exists.
			/// </summary>
			protected Compat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='AbsListViewDelegate.CompatV11']"
		[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/AbsListViewDelegate$CompatV11", DoNotGenerateAcw=true)]
		public class CompatV11 : global::Java.Lang.Object
		{

			/// <summary>
			/// Like Compat, CompatV11 can only wrap an existing Java object.
			/// </summary>
			protected CompatV11 (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// JNI field ID of the Java static field. Either accessor looks it up on first access and
		/// reuses it afterwards, and IntPtr.Zero means it is not resolved yet.
		/// </summary>
		static IntPtr SUPPORTED_VIEW_CLASSES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='AbsListViewDelegate']/field[@name='SUPPORTED_VIEW_CLASSES']"
		[Register ("SUPPORTED_VIEW_CLASSES")]
		public static global::System.Collections.Generic.IList<global::Java.Lang.Class> SupportedViewClasses {
			get {
				// The signature "[Ljava/lang/Class;" means an array of java.lang.Class. It must
				// match the Java field, or the lookup fails.
				if (SUPPORTED_VIEW_CLASSES_jfieldId == IntPtr.Zero)
					SUPPORTED_VIEW_CLASSES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;");
				// Each read fetches the field again. TransferLocalRef lets the returned list take
				// over the local reference created by GetStaticObjectField, so that reference is
				// not left behind.
				return global::Android.Runtime.JavaArray<global::Java.Lang.Class>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SUPPORTED_VIEW_CLASSES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SUPPORTED_VIEW_CLASSES_jfieldId == IntPtr.Zero)
					SUPPORTED_VIEW_CLASSES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;");
				// Copies value into a new Java array that is held by a local reference.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Java.Lang.Class>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SUPPORTED_VIEW_CLASSES_jfieldId, native_value);
				// The Java field now refers to the array itself, so the temporary local reference
				// is released.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Method ID of the Java no-argument constructor. It is used only when the exact class, not
		/// a subclass, is being created.
		/// </summary>
		static IntPtr id_ctor;
		// The following are fields from: uk.co.senab.actionbarpulltorefresh.library.viewdelegates.AbsListViewDelegate

		internal static IntPtr class_ref {
			get {
				// Resolves the Java class on the first call and keeps its handle in
				// java_class_handle, which later calls return directly.
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/AbsListViewDelegate", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell IsReadyForPull which Java class and managed type
		/// this wrapper stands for. When the runtime type differs from ThresholdType, the object is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbsListViewDelegate); }
		}

		/// <summary>
		/// Cache behind class_ref, which stays zero until the class is first resolved.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when a Java instance already exists and only a managed wrapper is needed. transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected AbsListViewDelegate (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='AbsListViewDelegate']/constructor[@name='AbsListViewDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AbsListViewDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this object is being attached to a Java instance created
			// on the Java side, and no second Java object is made then.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built as its own Java type, found from GetType() rather than
			// class_ref, so that Java calls to isReadyForPull can reach the managed override.
			if (GetType () != typeof (AbsListViewDelegate)) {
				// Creation is split in two steps so the handle is stored before
				// FinishCreateInstance runs the Java constructor. That way, calls made during
				// construction can find this object.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact class reaches this path, and the constructor ID is cached after the
			// first creation.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate that Java calls into. The handler below creates it once and reuses it
		/// every time it is asked for.
		/// </summary>
		static Delegate cb_isReadyForPull_Landroid_view_View_FF;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsReadyForPull names this method, so the runtime asks for it
		/// when binding Java's isReadyForPull to managed code.
		/// </summary>
		static Delegate GetIsReadyForPull_Landroid_view_View_FFHandler ()
		{
			if (cb_isReadyForPull_Landroid_view_View_FF == null)
				cb_isReadyForPull_Landroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, bool>) n_IsReadyForPull_Landroid_view_View_FF);
			return cb_isReadyForPull_Landroid_view_View_FF;
		}

		/// <summary>
		/// Entry point from Java. It turns the JNI this and view handles into managed objects
		/// without taking over those references, which belong to the calling JNI frame. It then
		/// makes a virtual call so that a subclass override runs, and the two floats pass through
		/// unchanged.
		/// </summary>
		static bool n_IsReadyForPull_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.AbsListViewDelegate __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.AbsListViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadyForPull (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isReadyForPull on this class, resolved on the first call.
		/// </summary>
		static IntPtr id_isReadyForPull_Landroid_view_View_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='AbsListViewDelegate']/method[@name='isReadyForPull' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("isReadyForPull", "(Landroid/view/View;FF)Z", "GetIsReadyForPull_Landroid_view_View_FFHandler")]
		public virtual bool IsReadyForPull (global::Android.Views.View p0, float p1, float p2)
		{
			if (id_isReadyForPull_Landroid_view_View_FF == IntPtr.Zero)
				id_isReadyForPull_Landroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "isReadyForPull", "(Landroid/view/View;FF)Z");

			// For the exact class, a plain virtual JNI call is enough. For a managed subclass, a
			// virtual call would go back into the subclass's override, which may itself have come
			// here through base.IsReadyForPull, and the calls would loop. The non-virtual call
			// runs this class's Java code directly.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isReadyForPull_Landroid_view_View_FF, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReadyForPull", "(Landroid/view/View;FF)Z"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/interface[@name='ViewDelegate']"
	[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/ViewDelegate", DoNotGenerateAcw=true)]
	internal class IViewDelegateInvoker : global::Java.Lang.Object, global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate {

		/// <summary>
		/// Handle to the Java interface type, resolved once when this type is initialised and used
		/// by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/ViewDelegate");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. Each instance holds
		/// its own and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for handle, typed as IViewDelegate, through the runtime's
		/// object lookup. transfer is passed on unchanged.
		/// </summary>
		public static global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle to an object that does not implement
		/// ViewDelegate throws InvalidCastException before the wrapper takes the reference. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "uk.co.senab.actionbarpulltorefresh.library.viewdelegates.ViewDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after it is deleted, so a second Dispose does not delete it
			// twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class arrives as a local reference. A global copy is kept so it stays valid
		/// after this call, and the local one is freed at once.
		/// </summary>
		public IViewDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref =  JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// ThresholdClass is the wrapped object's actual class, not the interface, so method IDs
		/// are looked up on the class that implements them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IViewDelegateInvoker); }
		}

		/// <summary>
		/// Same callback setup as in AbsListViewDelegate, except that the target is resolved as
		/// IViewDelegate, so the call reaches it through the interface method.
		/// </summary>
		static Delegate cb_isReadyForPull_Landroid_view_View_FF;
#pragma warning disable 0169
		static Delegate GetIsReadyForPull_Landroid_view_View_FFHandler ()
		{
			if (cb_isReadyForPull_Landroid_view_View_FF == null)
				cb_isReadyForPull_Landroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, bool>) n_IsReadyForPull_Landroid_view_View_FF);
			return cb_isReadyForPull_Landroid_view_View_FF;
		}

		static bool n_IsReadyForPull_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadyForPull (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field, not a static one, because the ID comes from this object's own
		/// class, which can differ from one wrapped object to the next.
		/// </summary>
		IntPtr id_isReadyForPull_Landroid_view_View_FF;
		public bool IsReadyForPull (global::Android.Views.View p0, float p1, float p2)
		{
			if (id_isReadyForPull_Landroid_view_View_FF == IntPtr.Zero)
				id_isReadyForPull_Landroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "isReadyForPull", "(Landroid/view/View;FF)Z");

			// Only a virtual call is made here, so Java dispatch picks the wrapped object's own
			// implementation.
			return JNIEnv.CallBooleanMethod  (Handle, id_isReadyForPull_Landroid_view_View_FF, new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='ScrollYDelegate']"
	[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/ScrollYDelegate", DoNotGenerateAcw=true)]
	public class ScrollYDelegate : global::Java.Lang.Object, global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate
	{

		/// <summary>
		/// ScrollYDelegate follows AbsListViewDelegate's pattern: this field ID is resolved on the
		/// first use of either accessor.
		/// </summary>
		static IntPtr SUPPORTED_VIEW_CLASSES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='ScrollYDelegate']/field[@name='SUPPORTED_VIEW_CLASSES']"
		[Register ("SUPPORTED_VIEW_CLASSES")]
		public static global::System.Collections.Generic.IList<global::Java.Lang.Class> SupportedViewClasses {
			get {
				if (SUPPORTED_VIEW_CLASSES_jfieldId == IntPtr.Zero)
					SUPPORTED_VIEW_CLASSES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;");
				// The returned list takes over the local reference.
				return global::Android.Runtime.JavaArray<global::Java.Lang.Class>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SUPPORTED_VIEW_CLASSES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SUPPORTED_VIEW_CLASSES_jfieldId == IntPtr.Zero)
					SUPPORTED_VIEW_CLASSES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;");
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Java.Lang.Class>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SUPPORTED_VIEW_CLASSES_jfieldId, native_value);
				// Released once the Java field holds the array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Constructor ID for the exact ScrollYDelegate class, cached after first use.
		/// </summary>
		static IntPtr id_ctor;
		// The following are fields from: uk.co.senab.actionbarpulltorefresh.library.viewdelegates.ScrollYDelegate

		internal static IntPtr class_ref {
			get {
				// Resolved once, after which java_class_handle keeps the handle for later calls.
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/ScrollYDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScrollYDelegate); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java ScrollYDelegate that already exists.
		/// </summary>
		protected ScrollYDelegate (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='ScrollYDelegate']/constructor[@name='ScrollYDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ScrollYDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when attaching to an existing Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created as its own Java type, so its overrides can be reached
			// from Java.
			if (GetType () != typeof (ScrollYDelegate)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_isReadyForPull_Landroid_view_View_FF;
#pragma warning disable 0169
		/// <summary>
		/// Gives Java the delegate that routes isReadyForPull to managed code, building it only
		/// once.
		/// </summary>
		static Delegate GetIsReadyForPull_Landroid_view_View_FFHandler ()
		{
			if (cb_isReadyForPull_Landroid_view_View_FF == null)
				cb_isReadyForPull_Landroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, bool>) n_IsReadyForPull_Landroid_view_View_FF);
			return cb_isReadyForPull_Landroid_view_View_FF;
		}

		/// <summary>
		/// Converts the handles without taking over the references, then calls the method, which
		/// may be overridden.
		/// </summary>
		static bool n_IsReadyForPull_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.ScrollYDelegate __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.ScrollYDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadyForPull (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_isReadyForPull_Landroid_view_View_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='ScrollYDelegate']/method[@name='isReadyForPull' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("isReadyForPull", "(Landroid/view/View;FF)Z", "GetIsReadyForPull_Landroid_view_View_FFHandler")]
		public virtual bool IsReadyForPull (global::Android.Views.View p0, float p1, float p2)
		{
			if (id_isReadyForPull_Landroid_view_View_FF == IntPtr.Zero)
				id_isReadyForPull_Landroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "isReadyForPull", "(Landroid/view/View;FF)Z");

			// The non-virtual call for subclasses stops a base call from going back into their own
			// override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isReadyForPull_Landroid_view_View_FF, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReadyForPull", "(Landroid/view/View;FF)Z"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='WebViewDelegate']"
	[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/WebViewDelegate", DoNotGenerateAcw=true)]
	public class WebViewDelegate : global::Java.Lang.Object, global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate
	{

		/// <summary>
		/// WebViewDelegate follows the same pattern, and this ID is shared by the getter and the
		/// setter.
		/// </summary>
		static IntPtr SUPPORTED_VIEW_CLASSES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='WebViewDelegate']/field[@name='SUPPORTED_VIEW_CLASSES']"
		[Register ("SUPPORTED_VIEW_CLASSES")]
		public static global::System.Collections.Generic.IList<global::Java.Lang.Class> SupportedViewClasses {
			get {
				if (SUPPORTED_VIEW_CLASSES_jfieldId == IntPtr.Zero)
					SUPPORTED_VIEW_CLASSES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;");
				// The returned list takes over the local reference.
				return global::Android.Runtime.JavaArray<global::Java.Lang.Class>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SUPPORTED_VIEW_CLASSES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SUPPORTED_VIEW_CLASSES_jfieldId == IntPtr.Zero)
					SUPPORTED_VIEW_CLASSES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUPPORTED_VIEW_CLASSES", "[Ljava/lang/Class;");
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Java.Lang.Class>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SUPPORTED_VIEW_CLASSES_jfieldId, native_value);
				// Frees the temporary reference once the field holds the array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Cached constructor ID, used only for the exact class.
		/// </summary>
		static IntPtr id_ctor;
		// The following are fields from: uk.co.senab.actionbarpulltorefresh.library.viewdelegates.WebViewDelegate

		internal static IntPtr class_ref {
			get {
				// The handle is cached in java_class_handle after the first lookup.
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/viewdelegates/WebViewDelegate", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebViewDelegate); }
		}

		internal static IntPtr java_class_handle;

		protected WebViewDelegate (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='WebViewDelegate']/constructor[@name='WebViewDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebViewDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing is created when wrapping a Java instance that already exists.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass gets a Java object of its own type, with the handle set before its
			// constructor runs.
			if (GetType () != typeof (WebViewDelegate)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_isReadyForPull_Landroid_view_View_FF;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-to-managed delegate once and returns it every time it is asked for.
		/// </summary>
		static Delegate GetIsReadyForPull_Landroid_view_View_FFHandler ()
		{
			if (cb_isReadyForPull_Landroid_view_View_FF == null)
				cb_isReadyForPull_Landroid_view_View_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, float, bool>) n_IsReadyForPull_Landroid_view_View_FF);
			return cb_isReadyForPull_Landroid_view_View_FF;
		}

		/// <summary>
		/// Resolves this and the view without taking over the JNI references, then calls the
		/// virtual method.
		/// </summary>
		static bool n_IsReadyForPull_Landroid_view_View_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.WebViewDelegate __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.WebViewDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadyForPull (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of isReadyForPull, cached after the first call.
		/// </summary>
		static IntPtr id_isReadyForPull_Landroid_view_View_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library.viewdelegates']/class[@name='WebViewDelegate']/method[@name='isReadyForPull' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("isReadyForPull", "(Landroid/view/View;FF)Z", "GetIsReadyForPull_Landroid_view_View_FFHandler")]
		public virtual bool IsReadyForPull (global::Android.Views.View p0, float p1, float p2)
		{
			if (id_isReadyForPull_Landroid_view_View_FF == IntPtr.Zero)
				id_isReadyForPull_Landroid_view_View_FF = JNIEnv.GetMethodID (class_ref, "isReadyForPull", "(Landroid/view/View;FF)Z");

			// The exact class uses a virtual call. For subclasses, the non-virtual call runs
			// WebViewDelegate's own Java code, so base calls do not loop.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_isReadyForPull_Landroid_view_View_FF, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReadyForPull", "(Landroid/view/View;FF)Z"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}
}
