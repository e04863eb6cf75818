/*
 * Exposes a Java progress bar class to managed code: each public virtual method gets a JNI method
 * ID on first use, stores it in a static field, and forwards its arguments to the Java method on
 * the instance's Handle. The constructors create the Java object first. When the object is a
 * managed subclass, they use that subclass's own Java class. In the other direction, each Java
 * method has a static handler that the runtime can bind as its native implementation when a
 * managed subclass overrides the method. That handler finds the managed peer for the incoming Java
 * reference and calls the virtual method. All method IDs and handler delegates live in static
 * fields that start empty, are filled on first use, and are shared by every instance.
 */
using System;
using Java.Lang;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Pelvedor.External.SmoothProgressBar
{
	/// <summary>
	/// DoNotGenerateAcw keeps the build from emitting a Java wrapper for this type, because it
	/// binds an existing Java class at the registered JNI path.
	/// </summary>
	[Register("fr/castorflex/android/smoothprogressbar/SmoothProgressBar", DoNotGenerateAcw = true)]
	public class SmoothProgressBar : Android.Widget.ProgressBar
	{
		/// <summary>
		/// Reference to the Java class. It stays zero until class_ref first looks the class up, and
		/// every later read reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// One constructor ID per Java constructor signature. Each stays zero until that
		/// constructor is first used for an exact SmoothProgressBar, because subclass construction
		/// resolves its constructor from the managed type instead.
		/// </summary>
		private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		private static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Each cb_ field holds the delegate its handler getter returns, and each id_ field holds
		/// the JNI method ID of the matching Java method. Both are filled on first use and are
		/// never reset, so later calls skip the lookup.
		/// </summary>
		private static Delegate cb_applyStyle_I;
		private static IntPtr id_applyStyle_I;
		private static Delegate cb_progressiveStart;
		private static IntPtr id_progressiveStart;
		private static Delegate cb_progressiveStop;
		private static IntPtr id_progressiveStop;
		private static Delegate cb_setProgressiveStartActivated_Z;
		private static IntPtr id_setProgressiveStartActivated_Z;
		private static Delegate cb_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		private static IntPtr id_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		private static Delegate cb_setSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_;
		private static IntPtr id_setSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_;
		private static Delegate cb_setSmoothProgressDrawableColor_I;
		private static IntPtr id_setSmoothProgressDrawableColor_I;
		private static Delegate cb_setSmoothProgressDrawableColors_arrayI;
		private static IntPtr id_setSmoothProgressDrawableColors_arrayI;
		private static Delegate cb_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_;
		private static IntPtr id_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_;
		private static Delegate cb_setSmoothProgressDrawableMirrorMode_Z;
		private static IntPtr id_setSmoothProgressDrawableMirrorMode_Z;
		private static Delegate cb_setSmoothProgressDrawableProgressiveStartSpeed_F;
		private static IntPtr id_setSmoothProgressDrawableProgressiveStartSpeed_F;
		private static Delegate cb_setSmoothProgressDrawableProgressiveStopSpeed_F;
		private static IntPtr id_setSmoothProgressDrawableProgressiveStopSpeed_F;
		private static Delegate cb_setSmoothProgressDrawableReversed_Z;
		private static IntPtr id_setSmoothProgressDrawableReversed_Z;
		private static Delegate cb_setSmoothProgressDrawableSectionsCount_I;
		private static IntPtr id_setSmoothProgressDrawableSectionsCount_I;
		private static Delegate cb_setSmoothProgressDrawableSeparatorLength_I;
		private static IntPtr id_setSmoothProgressDrawableSeparatorLength_I;
		private static Delegate cb_setSmoothProgressDrawableSpeed_F;
		private static IntPtr id_setSmoothProgressDrawableSpeed_F;
		private static Delegate cb_setSmoothProgressDrawableStrokeWidth_F;
		private static IntPtr id_setSmoothProgressDrawableStrokeWidth_F;
		private static Delegate cb_setSmoothProgressDrawableUseGradients_Z;
		private static IntPtr id_setSmoothProgressDrawableUseGradients_Z;

		internal static IntPtr class_ref
		{
			// The ref overload only searches for the class while java_class_handle is zero and
			// stores the result there, so repeated reads do not repeat the lookup.
			get { return JNIEnv.FindClass("fr/castorflex/android/smoothprogressbar/SmoothProgressBar", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy where this binding's
		/// Java methods live. InvokeVoid compares GetType() with ThresholdType to choose virtual or
		/// non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(SmoothProgressBar); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, such as the one
		/// GetInstance resolves from a callback. The transfer argument says whether the peer takes
		/// over the passed reference.
		/// </summary>
		protected SmoothProgressBar(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public SmoothProgressBar(Android.Content.Context p0, Android.Util.IAttributeSet p1, int p2)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a nonzero Handle here means the base chain
			// already bound this peer to a Java object. The body then stops instead of creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// The signature selects the Java constructor taking Context, AttributeSet and int, and
			// args holds those values in the same order.
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JValue[] args = new JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);

			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java class, so that Java calls to overridden methods reach the managed overrides.
			// StartCreateInstance finds that class from the managed type.
			if (GetType() != typeof(SmoothProgressBar))
			{
				// Creation is split in two steps: the peer takes over the new local reference and
				// gets its Handle before FinishCreateInstance runs the Java constructor. Callbacks
				// made during construction can therefore already find this peer.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			// Only an exact SmoothProgressBar reaches this point. The constructor ID is looked up
			// once and then reused from the static field.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			// The same two-step creation as the subclass branch, but against class_ref with the
			// stored constructor ID, so no signature lookup happens per call.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, args);
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public SmoothProgressBar(Android.Content.Context p0, Android.Util.IAttributeSet p1)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same sequence as the three-argument constructor, for the Java
			// constructor taking only Context and AttributeSet.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JValue[] args = new JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);

			if (GetType() != typeof(SmoothProgressBar))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			// This two-argument constructor uses its own static ID, separate from the
			// three-argument one, because each JNI signature resolves to a different method ID.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public SmoothProgressBar(Android.Content.Context p0)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same sequence again, for the Java constructor taking only a Context.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;)V";
			JValue[] args = new JValue[1];
			args[0] = new JValue(p0);

			if (GetType() != typeof(SmoothProgressBar))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
		}

		/// <summary>
		/// The setters and ApplyStyle share this helper. The ref parameter writes a newly resolved
		/// ID back into the caller's static field, so each Java method is looked up once per
		/// process.
		/// </summary>
		private void InvokeVoid(ref IntPtr methodId, string name, string signature, JValue[] args)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID(class_ref, name, signature);

			// For an exact SmoothProgressBar a virtual call is enough. For a managed subclass, a
			// virtual call would land on the subclass's Java override, which forwards back into
			// the managed override. An override that calls base would then loop. To avoid that,
			// the call is made non-virtually on ThresholdClass, which runs this class's Java
			// implementation. That branch resolves the method ID again on every call instead of
			// storing it.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, methodId, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, name, signature), args);
		}

		private static SmoothProgressBar GetInstance(IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java reference passed into a native callback back to its managed peer.
			// DoNotTransfer leaves that reference owned by the JNI caller, which releases it after
			// the callback returns.
			return Java.Lang.Object.GetObject<SmoothProgressBar>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		// applyStyle

		private static Delegate GetApplyStyle_IHandler()
		{
			// The delegate is built once and kept in the static field, so the same instance stays
			// reachable and is returned every time the runtime asks for it. CreateDelegate wraps
			// n_ApplyStyle_I so it can serve as the Java method's native implementation.
			if (cb_applyStyle_I == null)
				cb_applyStyle_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_ApplyStyle_I));
			return cb_applyStyle_I;
		}

		private static void n_ApplyStyle_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			// This is the entry point from Java. The int is forwarded unchanged to the virtual
			// ApplyStyle, so a managed override runs even when Java code makes the call.
			GetInstance(jnienv, native__this).ApplyStyle(p0);
		}

		/// <summary>
		/// The attribute ties this method to its Java name and JNI signature, and names the handler
		/// getter the runtime uses when a subclass overrides it.
		/// </summary>
		[Register("applyStyle", "(I)V", "GetApplyStyle_IHandler")]
		public virtual void ApplyStyle(int p0)
		{
			InvokeVoid(ref id_applyStyle_I, "applyStyle", "(I)V", new JValue[] { new JValue(p0) });
		}

		// progressiveStart

		private static Delegate GetProgressiveStartHandler()
		{
			// This has the same build-once caching as the applyStyle handler, but with a
			// two-argument delegate, because progressiveStart takes no parameters.
			if (cb_progressiveStart == null)
				cb_progressiveStart = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ProgressiveStart));
			return cb_progressiveStart;
		}

		private static void n_ProgressiveStart(IntPtr jnienv, IntPtr native__this)
		{
			GetInstance(jnienv, native__this).ProgressiveStart();
		}

		[Register("progressiveStart", "()V", "GetProgressiveStartHandler")]
		public virtual void ProgressiveStart()
		{
			// ProgressiveStart has no arguments, so it repeats InvokeVoid's steps inline with the
			// argument-free JNI calls instead of passing an empty array.
			if (id_progressiveStart == IntPtr.Zero)
				id_progressiveStart = JNIEnv.GetMethodID(class_ref, "progressiveStart", "()V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_progressiveStart);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "progressiveStart", "()V"));
		}

		// progressiveStop

		private static Delegate GetProgressiveStopHandler()
		{
			if (cb_progressiveStop == null)
				cb_progressiveStop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ProgressiveStop));
			return cb_progressiveStop;
		}

		private static void n_ProgressiveStop(IntPtr jnienv, IntPtr native__this)
		{
			GetInstance(jnienv, native__this).ProgressiveStop();
		}

		[Register("progressiveStop", "()V", "GetProgressiveStopHandler")]
		public virtual void ProgressiveStop()
		{
			// Uses the same lookup and dispatch choice as ProgressiveStart, for the Java
			// progressiveStop method.
			if (id_progressiveStop == IntPtr.Zero)
				id_progressiveStop = JNIEnv.GetMethodID(class_ref, "progressiveStop", "()V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_progressiveStop);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "progressiveStop", "()V"));
		}

		// setProgressiveStartActivated

		private static Delegate GetSetProgressiveStartActivated_ZHandler()
		{
			if (cb_setProgressiveStartActivated_Z == null)
				cb_setProgressiveStartActivated_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetProgressiveStartActivated_Z));
			return cb_setProgressiveStartActivated_Z;
		}

		private static void n_SetProgressiveStartActivated_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Forwards the flag to the virtual setter, so a managed override also sees calls that
			// start on the Java side.
			GetInstance(jnienv, native__this).SetProgressiveStartActivated(p0);
		}

		[Register("setProgressiveStartActivated", "(Z)V", "GetSetProgressiveStartActivated_ZHandler")]
		public virtual void SetProgressiveStartActivated(bool p0)
		{
			// The Z in the signature is the JNI code for boolean, and the single JValue carries p0
			// in that position.
			InvokeVoid(ref id_setProgressiveStartActivated_Z, "setProgressiveStartActivated", "(Z)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableBackgroundDrawable

		private static Delegate GetSetSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler()
		{
			if (cb_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == null)
				cb_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_));
			return cb_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
		}

		private static void n_SetSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmoothProgressBar bar = GetInstance(jnienv, native__this);
			// The drawable arrives as a raw reference. GetObject returns its managed wrapper
			// without taking ownership, because the JNI caller still owns that local reference.
			Drawable drawable = Java.Lang.Object.GetObject<Drawable>(native_p0, JniHandleOwnership.DoNotTransfer);
			bar.SetSmoothProgressDrawableBackgroundDrawable(drawable);
		}

		[Register("setSmoothProgressDrawableBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler")]
		public virtual void SetSmoothProgressDrawableBackgroundDrawable(Drawable p0)
		{
			InvokeVoid(ref id_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_, "setSmoothProgressDrawableBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableCallbacks

		private static Delegate GetSetSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_Handler()
		{
			if (cb_setSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_ == null)
				cb_setSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_));
			return cb_setSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_;
		}

		private static void n_SetSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmoothProgressBar bar = GetInstance(jnienv, native__this);
			// The argument is resolved to the ICallbacks interface type, so the managed setter
			// receives an object it can call through that interface, whatever concrete Java class
			// implements it.
			SmoothProgressDrawable.ICallbacks callbacks = Java.Lang.Object.GetObject<SmoothProgressDrawable.ICallbacks>(native_p0, JniHandleOwnership.DoNotTransfer);
			bar.SetSmoothProgressDrawableCallbacks(callbacks);
		}

		[Register("setSmoothProgressDrawableCallbacks", "(Lfr/castorflex/android/smoothprogressbar/SmoothProgressDrawable$Callbacks;)V", "GetSetSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_Handler")]
		public virtual void SetSmoothProgressDrawableCallbacks(SmoothProgressDrawable.ICallbacks p0)
		{
			// The JNI signature names the nested Callbacks type with a $ separator, following
			// Java's naming for nested classes.
			InvokeVoid(ref id_setSmoothProgressDrawableCallbacks_Lfr_castorflex_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_, "setSmoothProgressDrawableCallbacks", "(Lfr/castorflex/android/smoothprogressbar/SmoothProgressDrawable$Callbacks;)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableColor

		private static Delegate GetSetSmoothProgressDrawableColor_IHandler()
		{
			if (cb_setSmoothProgressDrawableColor_I == null)
				cb_setSmoothProgressDrawableColor_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetSmoothProgressDrawableColor_I));
			return cb_setSmoothProgressDrawableColor_I;
		}

		private static void n_SetSmoothProgressDrawableColor_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableColor(p0);
		}

		[Register("setSmoothProgressDrawableColor", "(I)V", "GetSetSmoothProgressDrawableColor_IHandler")]
		public virtual void SetSmoothProgressDrawableColor(int p0)
		{
			// The int passes through as a Java int with no conversion or validation on this side.
			InvokeVoid(ref id_setSmoothProgressDrawableColor_I, "setSmoothProgressDrawableColor", "(I)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableColors

		private static Delegate GetSetSmoothProgressDrawableColors_arrayIHandler()
		{
			if (cb_setSmoothProgressDrawableColors_arrayI == null)
				cb_setSmoothProgressDrawableColors_arrayI = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSmoothProgressDrawableColors_arrayI));
			return cb_setSmoothProgressDrawableColors_arrayI;
		}

		private static void n_SetSmoothProgressDrawableColors_arrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmoothProgressBar bar = GetInstance(jnienv, native__this);
			// Java passes its own int array. GetArray copies it into a managed array so the
			// managed override can work on ordinary C# data.
			int[] colors = (int[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(int));
			bar.SetSmoothProgressDrawableColors(colors);
			// After the managed setter returns, anything it changed in the managed copy is written
			// back into the Java array, so the Java caller sees the same contents. If GetArray
			// produced no array, the copy-back is skipped.
			if (colors != null)
				JNIEnv.CopyArray(colors, native_p0);
		}

		[Register("setSmoothProgressDrawableColors", "([I)V", "GetSetSmoothProgressDrawableColors_arrayIHandler")]
		public virtual void SetSmoothProgressDrawableColors(int[] p0)
		{
			// NewArray copies the managed colors into a new Java int array, and that array's local
			// reference is the single argument. For example, if p0 holds three values, Java
			// receives an int[3] with the same three values.
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			InvokeVoid(ref id_setSmoothProgressDrawableColors_arrayI, "setSmoothProgressDrawableColors", "([I)V", new JValue[] { new JValue(native_p0) });
			// Copy-back and release only happen for a non-null p0. The Java array's contents are
			// first copied into p0, so if the Java method changed element 2, p0[2] now holds the
			// new value. Only then is the local reference deleted, which is why the copy must come
			// first.
			if (p0 != null)
			{
				JNIEnv.CopyArray(native_p0, p0);
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		// setSmoothProgressDrawableInterpolator

		private static Delegate GetSetSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_Handler()
		{
			if (cb_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_ == null)
				cb_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_));
			return cb_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_;
		}

		private static void n_SetSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmoothProgressBar bar = GetInstance(jnienv, native__this);
			// Java may pass any object that implements the interface, so the argument is resolved
			// as an IInterpolator wrapper rather than a concrete class.
			Android.Views.Animations.IInterpolator interpolator = Java.Lang.Object.GetObject<Android.Views.Animations.IInterpolator>(native_p0, JniHandleOwnership.DoNotTransfer);
			bar.SetSmoothProgressDrawableInterpolator(interpolator);
		}

		[Register("setSmoothProgressDrawableInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_Handler")]
		public virtual void SetSmoothProgressDrawableInterpolator(Android.Views.Animations.IInterpolator p0)
		{
			InvokeVoid(ref id_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_, "setSmoothProgressDrawableInterpolator", "(Landroid/view/animation/Interpolator;)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableMirrorMode

		private static Delegate GetSetSmoothProgressDrawableMirrorMode_ZHandler()
		{
			if (cb_setSmoothProgressDrawableMirrorMode_Z == null)
				cb_setSmoothProgressDrawableMirrorMode_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetSmoothProgressDrawableMirrorMode_Z));
			return cb_setSmoothProgressDrawableMirrorMode_Z;
		}

		private static void n_SetSmoothProgressDrawableMirrorMode_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Mirror mode follows the same boolean handler and InvokeVoid pattern as
			// setProgressiveStartActivated.
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableMirrorMode(p0);
		}

		[Register("setSmoothProgressDrawableMirrorMode", "(Z)V", "GetSetSmoothProgressDrawableMirrorMode_ZHandler")]
		public virtual void SetSmoothProgressDrawableMirrorMode(bool p0)
		{
			InvokeVoid(ref id_setSmoothProgressDrawableMirrorMode_Z, "setSmoothProgressDrawableMirrorMode", "(Z)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableProgressiveStartSpeed

		private static Delegate GetSetSmoothProgressDrawableProgressiveStartSpeed_FHandler()
		{
			if (cb_setSmoothProgressDrawableProgressiveStartSpeed_F == null)
				cb_setSmoothProgressDrawableProgressiveStartSpeed_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_SetSmoothProgressDrawableProgressiveStartSpeed_F));
			return cb_setSmoothProgressDrawableProgressiveStartSpeed_F;
		}

		private static void n_SetSmoothProgressDrawableProgressiveStartSpeed_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableProgressiveStartSpeed(p0);
		}

		[Register("setSmoothProgressDrawableProgressiveStartSpeed", "(F)V", "GetSetSmoothProgressDrawableProgressiveStartSpeed_FHandler")]
		public virtual void SetSmoothProgressDrawableProgressiveStartSpeed(float p0)
		{
			// The float goes through the F signature and reaches Java unchanged. Nothing on this
			// side checks its range, so any limits are left to the Java method.
			InvokeVoid(ref id_setSmoothProgressDrawableProgressiveStartSpeed_F, "setSmoothProgressDrawableProgressiveStartSpeed", "(F)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableProgressiveStopSpeed

		private static Delegate GetSetSmoothProgressDrawableProgressiveStopSpeed_FHandler()
		{
			if (cb_setSmoothProgressDrawableProgressiveStopSpeed_F == null)
				cb_setSmoothProgressDrawableProgressiveStopSpeed_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_SetSmoothProgressDrawableProgressiveStopSpeed_F));
			return cb_setSmoothProgressDrawableProgressiveStopSpeed_F;
		}

		private static void n_SetSmoothProgressDrawableProgressiveStopSpeed_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableProgressiveStopSpeed(p0);
		}

		[Register("setSmoothProgressDrawableProgressiveStopSpeed", "(F)V", "GetSetSmoothProgressDrawableProgressiveStopSpeed_FHandler")]
		public virtual void SetSmoothProgressDrawableProgressiveStopSpeed(float p0)
		{
			// Uses the same float pass-through as the progressive start speed setter, with its own
			// stored method ID.
			InvokeVoid(ref id_setSmoothProgressDrawableProgressiveStopSpeed_F, "setSmoothProgressDrawableProgressiveStopSpeed", "(F)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableReversed

		private static Delegate GetSetSmoothProgressDrawableReversed_ZHandler()
		{
			if (cb_setSmoothProgressDrawableReversed_Z == null)
				cb_setSmoothProgressDrawableReversed_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetSmoothProgressDrawableReversed_Z));
			return cb_setSmoothProgressDrawableReversed_Z;
		}

		private static void n_SetSmoothProgressDrawableReversed_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableReversed(p0);
		}

		[Register("setSmoothProgressDrawableReversed", "(Z)V", "GetSetSmoothProgressDrawableReversed_ZHandler")]
		public virtual void SetSmoothProgressDrawableReversed(bool p0)
		{
			// This boolean setter has its own ID field, so resolving it never touches the mirror
			// mode or gradient IDs, even though the signatures match.
			InvokeVoid(ref id_setSmoothProgressDrawableReversed_Z, "setSmoothProgressDrawableReversed", "(Z)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableSectionsCount

		private static Delegate GetSetSmoothProgressDrawableSectionsCount_IHandler()
		{
			if (cb_setSmoothProgressDrawableSectionsCount_I == null)
				cb_setSmoothProgressDrawableSectionsCount_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetSmoothProgressDrawableSectionsCount_I));
			return cb_setSmoothProgressDrawableSectionsCount_I;
		}

		private static void n_SetSmoothProgressDrawableSectionsCount_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			// The handler forwards the count to the virtual setter, so a subclass override can
			// inspect or change it before calling base.
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableSectionsCount(p0);
		}

		[Register("setSmoothProgressDrawableSectionsCount", "(I)V", "GetSetSmoothProgressDrawableSectionsCount_IHandler")]
		public virtual void SetSmoothProgressDrawableSectionsCount(int p0)
		{
			// The section count goes to Java exactly as given. Zero or negative values are not
			// rejected here.
			InvokeVoid(ref id_setSmoothProgressDrawableSectionsCount_I, "setSmoothProgressDrawableSectionsCount", "(I)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableSeparatorLength

		private static Delegate GetSetSmoothProgressDrawableSeparatorLength_IHandler()
		{
			if (cb_setSmoothProgressDrawableSeparatorLength_I == null)
				cb_setSmoothProgressDrawableSeparatorLength_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetSmoothProgressDrawableSeparatorLength_I));
			return cb_setSmoothProgressDrawableSeparatorLength_I;
		}

		private static void n_SetSmoothProgressDrawableSeparatorLength_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableSeparatorLength(p0);
		}

		[Register("setSmoothProgressDrawableSeparatorLength", "(I)V", "GetSetSmoothProgressDrawableSeparatorLength_IHandler")]
		public virtual void SetSmoothProgressDrawableSeparatorLength(int p0)
		{
			// The separator length is passed through unchecked as a Java int.
			InvokeVoid(ref id_setSmoothProgressDrawableSeparatorLength_I, "setSmoothProgressDrawableSeparatorLength", "(I)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableSpeed

		private static Delegate GetSetSmoothProgressDrawableSpeed_FHandler()
		{
			if (cb_setSmoothProgressDrawableSpeed_F == null)
				cb_setSmoothProgressDrawableSpeed_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_SetSmoothProgressDrawableSpeed_F));
			return cb_setSmoothProgressDrawableSpeed_F;
		}

		private static void n_SetSmoothProgressDrawableSpeed_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			// Speed follows the same float handler path as the two progressive speed setters.
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableSpeed(p0);
		}

		[Register("setSmoothProgressDrawableSpeed", "(F)V", "GetSetSmoothProgressDrawableSpeed_FHandler")]
		public virtual void SetSmoothProgressDrawableSpeed(float p0)
		{
			// The ID stored for setSmoothProgressDrawableSpeed is separate from the two
			// progressive speed IDs, because each Java method name resolves to its own ID even
			// with the same (F)V signature.
			InvokeVoid(ref id_setSmoothProgressDrawableSpeed_F, "setSmoothProgressDrawableSpeed", "(F)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableStrokeWidth

		private static Delegate GetSetSmoothProgressDrawableStrokeWidth_FHandler()
		{
			if (cb_setSmoothProgressDrawableStrokeWidth_F == null)
				cb_setSmoothProgressDrawableStrokeWidth_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_SetSmoothProgressDrawableStrokeWidth_F));
			return cb_setSmoothProgressDrawableStrokeWidth_F;
		}

		private static void n_SetSmoothProgressDrawableStrokeWidth_F(IntPtr jnienv, IntPtr native__this, float p0)
		{
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableStrokeWidth(p0);
		}

		[Register("setSmoothProgressDrawableStrokeWidth", "(F)V", "GetSetSmoothProgressDrawableStrokeWidth_FHandler")]
		public virtual void SetSmoothProgressDrawableStrokeWidth(float p0)
		{
			// The stroke width is passed to Java as a float with no conversion, so p0 is whatever
			// unit the Java method expects.
			InvokeVoid(ref id_setSmoothProgressDrawableStrokeWidth_F, "setSmoothProgressDrawableStrokeWidth", "(F)V", new JValue[] { new JValue(p0) });
		}

		// setSmoothProgressDrawableUseGradients

		private static Delegate GetSetSmoothProgressDrawableUseGradients_ZHandler()
		{
			// This is the last of the handler caches. Like the others, it is filled lazily and
			// never cleared.
			if (cb_setSmoothProgressDrawableUseGradients_Z == null)
				cb_setSmoothProgressDrawableUseGradients_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetSmoothProgressDrawableUseGradients_Z));
			return cb_setSmoothProgressDrawableUseGradients_Z;
		}

		private static void n_SetSmoothProgressDrawableUseGradients_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			GetInstance(jnienv, native__this).SetSmoothProgressDrawableUseGradients(p0);
		}

		[Register("setSmoothProgressDrawableUseGradients", "(Z)V", "GetSetSmoothProgressDrawableUseGradients_ZHandler")]
		public virtual void SetSmoothProgressDrawableUseGradients(bool p0)
		{
			// The final setter also goes through InvokeVoid, so a managed subclass calling base
			// here reaches the Java implementation non-virtually rather than its own override.
			InvokeVoid(ref id_setSmoothProgressDrawableUseGradients_Z, "setSmoothProgressDrawableUseGradients", "(Z)V", new JValue[] { new JValue(p0) });
		}
	}
}
