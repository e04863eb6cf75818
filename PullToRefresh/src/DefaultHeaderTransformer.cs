/*
 * Lets C# code drive a Java pull-to-refresh header transformer and lets Java calls reach C#
 * overrides of it. Calls from C# look up a Java method ID once, keep it in a static field, and
 * invoke the Java object behind Handle through JNIEnv. Calls from Java take the reverse path. A
 * Get…Handler method builds and caches a delegate to an n_ method, which wraps the raw JNI
 * pointers as managed objects and calls the virtual C# member. Every instance member compares
 * GetType() with ThresholdType to choose between a virtual JNI call and a non-virtual call on
 * ThresholdClass. Local references created for text arguments are deleted in finally blocks.
 */
using Android.Runtime;
using Android.Views;
using System;

namespace Pelvedor.External.ActionBarPullToRefresh.Library
{
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']"
	[Register ("uk/co/senab/actionbarpulltorefresh/library/DefaultHeaderTransformer", DoNotGenerateAcw=true)]
	public class DefaultHeaderTransformer : global::Pelvedor.External.ActionBarPullToRefresh.Library.HeaderTransformer {
		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/field[@name='PROGRESS_BAR_STYLE_INSIDE']"
		[Register ("PROGRESS_BAR_STYLE_INSIDE")]
		public const int ProgressBarStyleInside = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/field[@name='PROGRESS_BAR_STYLE_OUTSIDE']"
		[Register ("PROGRESS_BAR_STYLE_OUTSIDE")]
		public const int ProgressBarStyleOutside = 1;
		/// <summary>
		/// Receives the Java class reference that class_ref looks up. It is declared new, so this
		/// type keeps its own cache apart from the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass writes its result back through the ref argument. Only the first read searches
		/// by JNI name, and later reads return the cached java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/DefaultHeaderTransformer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Passed to every CallNonvirtual… call below, so that the Java code of this exact class
		/// runs when the managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). Equal means a plain DefaultHeaderTransformer
		/// and a normal virtual JNI call. Any subclass takes the non-virtual route, so an override
		/// that calls base does not bounce back into itself through Java's virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultHeaderTransformer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base how to treat the
		/// incoming reference; with TransferLocalRef, for example, the wrapper takes over the local
		/// reference.
		/// </summary>
		protected DefaultHeaderTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Constructor method ID for "()V". It is looked up on the first construction of a plain
		/// instance and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/constructor[@name='DefaultHeaderTransformer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected DefaultHeaderTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer. Going on
			// would create a second Java object for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the type registered for GetType()
			// rather than from this class. Java-side virtual calls on it can then reach the
			// subclass's overrides.
			if (GetType () != typeof (DefaultHeaderTransformer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after SetHandle has bound the
				// allocated object to this peer.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returns so the plain-class path below does not allocate a second Java object.
				return;
			}

			// The ID is looked up against class_ref, so it is valid only for this exact class.
			// That is why the subclass path above uses the type-based overload instead.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the fresh local reference to the peer, which then owns it. It
			// must not be deleted here.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction with the cached ID, mirroring the subclass path's
			// start-then-finish order.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate cache for Java's getHeaderView callback. It lives in a static field, so it is
		/// built once and stays reachable while Java may call through it.
		/// </summary>
		static Delegate cb_getHeaderView;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on HeaderView. The runtime asks it for the delegate
		/// that Java's native getHeaderView is bound to when a C# subclass overrides the property.
		/// </summary>
		static Delegate GetGetHeaderViewHandler ()
		{
			if (cb_getHeaderView == null) {
				// The Func shape (env, this) → IntPtr matches the JNI signature
				// "()Landroid/view/View;": no arguments and an object result.
				cb_getHeaderView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderView);
			}
			return cb_getHeaderView;
		}

		/// <summary>
		/// Entry point for Java calls. It resolves the managed peer, reads the virtual HeaderView
		/// so that any override answers, and returns a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetHeaderView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame, and the
			// wrapper must not release it.
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HeaderView);
		}
#pragma warning restore 0169

		static IntPtr id_getHeaderView;
		/// <summary>
		/// The Java getter's result arrives as a local reference that GetObject takes over through
		/// TransferLocalRef, so the caller gets a View wrapper and has no JNI reference to free.
		/// </summary>
		public virtual unsafe global::Android.Views.View HeaderView {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='getHeaderView' and count(parameter)=0]"
			[Register ("getHeaderView", "()Landroid/view/View;", "GetGetHeaderViewHandler")]
			get {
				// The cached ID serves only the virtual branch. The non-virtual branch looks its
				// ID up on ThresholdClass on every call.
				if (id_getHeaderView == IntPtr.Zero)
					id_getHeaderView = JNIEnv.GetMethodID (class_ref, "getHeaderView", "()Landroid/view/View;");

				// Example: an object created as DefaultHeaderTransformer itself makes GetType()
				// equal ThresholdType, so the call is virtual. For a class MyTransformer :
				// DefaultHeaderTransformer the call is non-virtual, so base.HeaderView inside an
				// override runs the Java getter instead of re-entering the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getHeaderView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getMinimumApiLevel. It follows the same build-once pattern as
		/// cb_getHeaderView.
		/// </summary>
		static Delegate cb_getMinimumApiLevel;
#pragma warning disable 0169
		static Delegate GetGetMinimumApiLevelHandler ()
		{
			if (cb_getMinimumApiLevel == null) {
				// The delegate returns int directly, matching the "()I" signature, so no handle
				// conversion is needed on the way back to Java.
				cb_getMinimumApiLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumApiLevel);
			}
			return cb_getMinimumApiLevel;
		}

		/// <summary>
		/// Returns the int from the virtual MinimumApiLevel unchanged. Primitive results need no
		/// reference handling in either direction.
		/// </summary>
		static int n_GetMinimumApiLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimumApiLevel;
		}
#pragma warning restore 0169

		static IntPtr id_getMinimumApiLevel;
		/// <summary>
		/// Protected, so on the C# side only subclasses can read or override it. The value comes
		/// straight from CallIntMethod without marshalling.
		/// </summary>
		protected virtual unsafe int MinimumApiLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='getMinimumApiLevel' and count(parameter)=0]"
			[Register ("getMinimumApiLevel", "()I", "GetGetMinimumApiLevelHandler")]
			get {
				if (id_getMinimumApiLevel == IntPtr.Zero)
					id_getMinimumApiLevel = JNIEnv.GetMethodID (class_ref, "getMinimumApiLevel", "()I");

				// Same dispatch rule as HeaderView. A subclass reading base.MinimumApiLevel gets
				// the Java implementation of this class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinimumApiLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumApiLevel", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the Context-taking getActionBarBackground callback. The Func has
		/// a third IntPtr for the Context argument.
		/// </summary>
		static Delegate cb_getActionBarBackground_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetActionBarBackground_Landroid_content_Context_Handler ()
		{
			if (cb_getActionBarBackground_Landroid_content_Context_ == null) {
				cb_getActionBarBackground_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetActionBarBackground_Landroid_content_Context_);
			}
			return cb_getActionBarBackground_Landroid_content_Context_;
		}

		/// <summary>
		/// Both incoming pointers are wrapped with DoNotTransfer, because Java still owns them
		/// during the call. The Drawable result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetActionBarBackground_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Context before the managed call, so an override receives an
			// Android.Content.Context rather than a raw pointer.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetActionBarBackground (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getActionBarBackground_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='getActionBarBackground' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getActionBarBackground", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "GetGetActionBarBackground_Landroid_content_Context_Handler")]
		protected virtual unsafe global::Android.Graphics.Drawables.Drawable GetActionBarBackground (global::Android.Content.Context p0)
		{
			// The ID is keyed by the full signature
			// "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;". An overload with
			// other parameters would need its own ID field.
			if (id_getActionBarBackground_Landroid_content_Context_ == IntPtr.Zero)
				id_getActionBarBackground_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getActionBarBackground", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;");

			// new JValue(p0) passes the Context's existing Java handle. No reference is created
			// for it, so unlike the text setters nothing is deleted afterwards.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getActionBarBackground_Landroid_content_Context_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionBarBackground", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getActionBarSize. Its Func ends in int because the Java method
		/// returns "I".
		/// </summary>
		static Delegate cb_getActionBarSize_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetActionBarSize_Landroid_content_Context_Handler ()
		{
			if (cb_getActionBarSize_Landroid_content_Context_ == null) {
				cb_getActionBarSize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetActionBarSize_Landroid_content_Context_);
			}
			return cb_getActionBarSize_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the raw Context pointer and forwards to the overridable GetActionBarSize,
		/// returning the int as is.
		/// </summary>
		static int n_GetActionBarSize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetActionBarSize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getActionBarSize_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='getActionBarSize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getActionBarSize", "(Landroid/content/Context;)I", "GetGetActionBarSize_Landroid_content_Context_Handler")]
		protected virtual unsafe int GetActionBarSize (global::Android.Content.Context p0)
		{
			// Lazily fills the cached ID on first use. After that, only the non-virtual branch
			// does a lookup per call.
			if (id_getActionBarSize_Landroid_content_Context_ == IntPtr.Zero)
				id_getActionBarSize_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getActionBarSize", "(Landroid/content/Context;)I");

			// In the non-virtual branch, ThresholdClass picks this class's Java implementation
			// even if a subclass's Java type overrides getActionBarSize.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getActionBarSize_Landroid_content_Context_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionBarSize", "(Landroid/content/Context;)I"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for getActionBarTitleStyle, shaped like the one for getActionBarSize:
		/// Context in, int out.
		/// </summary>
		static Delegate cb_getActionBarTitleStyle_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetActionBarTitleStyle_Landroid_content_Context_Handler ()
		{
			if (cb_getActionBarTitleStyle_Landroid_content_Context_ == null) {
				cb_getActionBarTitleStyle_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetActionBarTitleStyle_Landroid_content_Context_);
			}
			return cb_getActionBarTitleStyle_Landroid_content_Context_;
		}

		/// <summary>
		/// Java reaches the C# GetActionBarTitleStyle through here. A subclass override therefore
		/// decides the value Java code receives.
		/// </summary>
		static int n_GetActionBarTitleStyle_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetActionBarTitleStyle (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getActionBarTitleStyle_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='getActionBarTitleStyle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getActionBarTitleStyle", "(Landroid/content/Context;)I", "GetGetActionBarTitleStyle_Landroid_content_Context_Handler")]
		protected virtual unsafe int GetActionBarTitleStyle (global::Android.Content.Context p0)
		{
			// Looked up against class_ref with signature "(Landroid/content/Context;)I". A
			// mismatch would make GetMethodID fail at the first call.
			if (id_getActionBarTitleStyle_Landroid_content_Context_ == IntPtr.Zero)
				id_getActionBarTitleStyle_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getActionBarTitleStyle", "(Landroid/content/Context;)I");

			// The int result comes back directly from CallIntMethod or CallNonvirtualIntMethod.
			// The Context is passed as its existing handle.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getActionBarTitleStyle_Landroid_content_Context_, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionBarTitleStyle", "(Landroid/content/Context;)I"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for hideHeaderView, a no-argument method returning a Java boolean.
		/// </summary>
		static Delegate cb_hideHeaderView;
#pragma warning disable 0169
		static Delegate GetHideHeaderViewHandler ()
		{
			if (cb_hideHeaderView == null) {
				cb_hideHeaderView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HideHeaderView);
			}
			return cb_hideHeaderView;
		}

		/// <summary>
		/// Forwards to the C# HideHeaderView. When a subclass overrides it, Java's calls to
		/// hideHeaderView run that override.
		/// </summary>
		static bool n_HideHeaderView (IntPtr jnienv, IntPtr native__this)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HideHeaderView ();
		}
#pragma warning restore 0169

		static IntPtr id_hideHeaderView;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='hideHeaderView' and count(parameter)=0]"
		[Register ("hideHeaderView", "()Z", "GetHideHeaderViewHandler")]
		public override unsafe bool HideHeaderView ()
		{
			// Java signature "()Z": no parameters and a boolean result, read through
			// CallBooleanMethod.
			if (id_hideHeaderView == IntPtr.Zero)
				id_hideHeaderView = JNIEnv.GetMethodID (class_ref, "hideHeaderView", "()Z");

			// The member overrides the base class's virtual, and the dispatch rule still applies:
			// a subclass calling base.HideHeaderView runs this class's Java code.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_hideHeaderView);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideHeaderView", "()Z"));
		}

		/// <summary>
		/// Cache for a static method ID. The Register attribute has an empty handler name, so Java
		/// has no delegate to call back into C#, and the method can be called but not overridden
		/// from C#.
		/// </summary>
		static IntPtr id_obtainStyledAttrsFromThemeAttr_Landroid_content_Context_IarrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='obtainStyledAttrsFromThemeAttr' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
		[Register ("obtainStyledAttrsFromThemeAttr", "(Landroid/content/Context;I[I)Landroid/content/res/TypedArray;", "")]
		protected static unsafe global::Android.Content.Res.TypedArray ObtainStyledAttrsFromThemeAttr (global::Android.Content.Context p0, int p1, int[] p2)
		{
			// Uses GetStaticMethodID and calls on class_ref without an instance handle, because
			// the Java method is static. No GetType() dispatch choice applies.
			if (id_obtainStyledAttrsFromThemeAttr_Landroid_content_Context_IarrayI == IntPtr.Zero)
				id_obtainStyledAttrsFromThemeAttr_Landroid_content_Context_IarrayI = JNIEnv.GetStaticMethodID (class_ref, "obtainStyledAttrsFromThemeAttr", "(Landroid/content/Context;I[I)Landroid/content/res/TypedArray;");
			// Copies the managed int[] into a new Java int array. For example, a three-element p2
			// becomes a three-element Java int[] passed as the third argument.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// TransferLocalRef lets GetObject take over the returned TypedArray reference. p0 is
			// passed as its existing handle and p1 as a plain int.
			global::Android.Content.Res.TypedArray __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Res.TypedArray> (JNIEnv.CallStaticObjectMethod  (class_ref, id_obtainStyledAttrsFromThemeAttr_Landroid_content_Context_IarrayI, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Copies any values the Java method wrote into the array back into p2 in place, then
			// deletes the array's local reference. A null p2 has no managed array to update, so
			// both steps are skipped.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// The TypedArray wrapper is returned to the caller, who decides when it is released.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for setProgressBarColor. It uses Action rather than Func because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_setProgressBarColor_I;
#pragma warning disable 0169
		static Delegate GetSetProgressBarColor_IHandler ()
		{
			if (cb_setProgressBarColor_I == null) {
				cb_setProgressBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgressBarColor_I);
			}
			return cb_setProgressBarColor_I;
		}

		/// <summary>
		/// Passes the int straight to the virtual SetProgressBarColor, so an override sees exactly
		/// the value Java supplied.
		/// </summary>
		static void n_SetProgressBarColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressBarColor (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setProgressBarColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='setProgressBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setProgressBarColor", "(I)V", "GetSetProgressBarColor_IHandler")]
		public virtual unsafe void SetProgressBarColor (int p0)
		{
			// ID for "(I)V". A single int is the only argument and nothing is returned.
			if (id_setProgressBarColor_I == IntPtr.Zero)
				id_setProgressBarColor_I = JNIEnv.GetMethodID (class_ref, "setProgressBarColor", "(I)V");

			// The colour int goes into a JValue unchanged; the method does no range checking.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setProgressBarColor_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressBarColor", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for setProgressBarHeight, the same void-with-int shape as
		/// setProgressBarColor.
		/// </summary>
		static Delegate cb_setProgressBarHeight_I;
#pragma warning disable 0169
		static Delegate GetSetProgressBarHeight_IHandler ()
		{
			if (cb_setProgressBarHeight_I == null) {
				cb_setProgressBarHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgressBarHeight_I);
			}
			return cb_setProgressBarHeight_I;
		}

		/// <summary>
		/// Routes Java's setProgressBarHeight calls to the C# virtual, so a subclass can intercept
		/// height changes.
		/// </summary>
		static void n_SetProgressBarHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressBarHeight (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setProgressBarHeight_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='setProgressBarHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setProgressBarHeight", "(I)V", "GetSetProgressBarHeight_IHandler")]
		public virtual unsafe void SetProgressBarHeight (int p0)
		{
			// Looked up once per process and reused by every instance, because the field is
			// static.
			if (id_setProgressBarHeight_I == IntPtr.Zero)
				id_setProgressBarHeight_I = JNIEnv.GetMethodID (class_ref, "setProgressBarHeight", "(I)V");

			// The height int is forwarded as is. Any unit or range rule is left to the Java
			// method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setProgressBarHeight_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressBarHeight", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for setProgressBarStyle.
		/// </summary>
		static Delegate cb_setProgressBarStyle_I;
#pragma warning disable 0169
		static Delegate GetSetProgressBarStyle_IHandler ()
		{
			if (cb_setProgressBarStyle_I == null) {
				cb_setProgressBarStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetProgressBarStyle_I);
			}
			return cb_setProgressBarStyle_I;
		}

		/// <summary>
		/// Hands Java's int to the C# SetProgressBarStyle, giving an override the raw style value.
		/// </summary>
		static void n_SetProgressBarStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetProgressBarStyle (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setProgressBarStyle_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='setProgressBarStyle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setProgressBarStyle", "(I)V", "GetSetProgressBarStyle_IHandler")]
		public virtual unsafe void SetProgressBarStyle (int p0)
		{
			// Cached ID for "(I)V" on setProgressBarStyle.
			if (id_setProgressBarStyle_I == IntPtr.Zero)
				id_setProgressBarStyle_I = JNIEnv.GetMethodID (class_ref, "setProgressBarStyle", "(I)V");

			// p0 is not checked here. ProgressBarStyleInside (0) and ProgressBarStyleOutside (1)
			// are the values this class declares for it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setProgressBarStyle_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressBarStyle", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for setPullText. The Action takes a third IntPtr carrying the
		/// CharSequence.
		/// </summary>
		static Delegate cb_setPullText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetPullText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setPullText_Ljava_lang_CharSequence_ == null) {
				cb_setPullText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPullText_Ljava_lang_CharSequence_);
			}
			return cb_setPullText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Wraps the text argument as the ICharSequence interface rather than a concrete string
		/// type, then calls the virtual SetPullText.
		/// </summary>
		static void n_SetPullText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPullText (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPullText_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='setPullText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setPullText", "(Ljava/lang/CharSequence;)V", "GetSetPullText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetPullText (global::Java.Lang.ICharSequence p0)
		{
			if (id_setPullText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setPullText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setPullText", "(Ljava/lang/CharSequence;)V");
			// Creates a local reference for the text. It must be released whichever branch runs,
			// hence the try/finally below.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {

				// Passes native_p0, the new local reference, rather than p0 itself, because the
				// argument is an interface value.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPullText_Ljava_lang_CharSequence_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPullText", "(Ljava/lang/CharSequence;)V"), new JValue (native_p0));
			} finally {
				// Runs even when the Java call throws, so an exception does not leave the local
				// reference undeleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String overload. A C# string is wrapped in a Java.Lang.String, and null is passed
		/// through as a null CharSequence.
		/// </summary>
		public void SetPullText (string p0)
		{
			Java.Lang.String jls_p0 = p0 == null ? null : new Java.Lang.String (p0);
			SetPullText ((Java.Lang.ICharSequence) jls_p0);
			// Disposes the temporary Java string wrapper after the setter returns. The setter has
			// finished with the argument by then.
			if (jls_p0 != null) jls_p0.Dispose ();
		}

		/// <summary>
		/// Delegate cache for setRefreshingText, the same shape as the pull-text callback.
		/// </summary>
		static Delegate cb_setRefreshingText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetRefreshingText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setRefreshingText_Ljava_lang_CharSequence_ == null) {
				cb_setRefreshingText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRefreshingText_Ljava_lang_CharSequence_);
			}
			return cb_setRefreshingText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java's CharSequence pointer is wrapped with DoNotTransfer, because the calling frame
		/// still owns it, and then passed to the virtual setter.
		/// </summary>
		static void n_SetRefreshingText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRefreshingText (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRefreshingText_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='setRefreshingText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setRefreshingText", "(Ljava/lang/CharSequence;)V", "GetSetRefreshingText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetRefreshingText (global::Java.Lang.ICharSequence p0)
		{
			if (id_setRefreshingText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setRefreshingText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setRefreshingText", "(Ljava/lang/CharSequence;)V");
			// The local reference made here is the one deleted in the finally block, so each call
			// creates and frees exactly one.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {

				// Same virtual or non-virtual choice as the other setters, using the ID cached
				// above for the virtual case.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRefreshingText_Ljava_lang_CharSequence_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRefreshingText", "(Ljava/lang/CharSequence;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lets callers pass a C# string. For example, SetRefreshingText("Loading") creates one
		/// Java.Lang.String, calls the CharSequence overload, then disposes it.
		/// </summary>
		public void SetRefreshingText (string p0)
		{
			Java.Lang.String jls_p0 = p0 == null ? null : new Java.Lang.String (p0);
			SetRefreshingText ((Java.Lang.ICharSequence) jls_p0);
			if (jls_p0 != null) jls_p0.Dispose ();
		}

		/// <summary>
		/// Delegate cache for setReleaseText.
		/// </summary>
		static Delegate cb_setReleaseText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetReleaseText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setReleaseText_Ljava_lang_CharSequence_ == null) {
				cb_setReleaseText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReleaseText_Ljava_lang_CharSequence_);
			}
			return cb_setReleaseText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Forwards Java's setReleaseText to the C# virtual, so an override can change or record
		/// the text.
		/// </summary>
		static void n_SetReleaseText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetReleaseText (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setReleaseText_Ljava_lang_CharSequence_;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='setReleaseText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("setReleaseText", "(Ljava/lang/CharSequence;)V", "GetSetReleaseText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void SetReleaseText (global::Java.Lang.ICharSequence p0)
		{
			if (id_setReleaseText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setReleaseText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setReleaseText", "(Ljava/lang/CharSequence;)V");
			// Converts the ICharSequence to a local JNI reference that is freed in the finally
			// block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReleaseText_Ljava_lang_CharSequence_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReleaseText", "(Ljava/lang/CharSequence;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The null check means SetReleaseText(null) passes a null CharSequence to Java without
		/// creating or disposing any wrapper.
		/// </summary>
		public void SetReleaseText (string p0)
		{
			Java.Lang.String jls_p0 = p0 == null ? null : new Java.Lang.String (p0);
			SetReleaseText ((Java.Lang.ICharSequence) jls_p0);
			if (jls_p0 != null) jls_p0.Dispose ();
		}

		/// <summary>
		/// Delegate cache for showHeaderView, the counterpart of cb_hideHeaderView.
		/// </summary>
		static Delegate cb_showHeaderView;
#pragma warning disable 0169
		static Delegate GetShowHeaderViewHandler ()
		{
			if (cb_showHeaderView == null) {
				cb_showHeaderView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowHeaderView);
			}
			return cb_showHeaderView;
		}

		/// <summary>
		/// Returns the C# ShowHeaderView result to Java, so a subclass override decides the boolean
		/// Java receives.
		/// </summary>
		static bool n_ShowHeaderView (IntPtr jnienv, IntPtr native__this)
		{
			global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer __this = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowHeaderView ();
		}
#pragma warning restore 0169

		static IntPtr id_showHeaderView;
		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/method[@name='showHeaderView' and count(parameter)=0]"
		[Register ("showHeaderView", "()Z", "GetShowHeaderViewHandler")]
		public override unsafe bool ShowHeaderView ()
		{
			// ID for "()Z": no parameters and a boolean result.
			if (id_showHeaderView == IntPtr.Zero)
				id_showHeaderView = JNIEnv.GetMethodID (class_ref, "showHeaderView", "()Z");

			// Like HideHeaderView, this overrides a base virtual and picks non-virtual dispatch
			// for subclasses, so base.ShowHeaderView runs this class's Java code.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_showHeaderView);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showHeaderView", "()Z"));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='DefaultHeaderTransformer']/class[@name='HideAnimationCallback']"
		[Register ("uk/co/senab/actionbarpulltorefresh/library/DefaultHeaderTransformer$HideAnimationCallback", DoNotGenerateAcw=true)]
		public class HideAnimationCallback : global::Android.Animation.AnimatorListenerAdapter {

			/// <summary>
			/// Only a wrapping constructor exists here. A managed instance is therefore made only
			/// around a Java object that already exists, never created fresh from C#.
			/// </summary>
			protected HideAnimationCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
