/*
 * Exposes a Java pull-to-refresh setup API to C# through JNI: each managed class holds a cached
 * reference to its Java class, and each member looks up its Java method or field id once, keeps it
 * in a static field, and forwards the call with arguments packed as JValue. A caller gets a
 * SetupWizard from the static From(Activity), chains configuration calls that each return a
 * wrapped SetupWizard, and ends with Setup(PullToRefreshLayout), which returns nothing. Java
 * references returned by these calls are wrapped with TransferLocalRef, so the new wrapper takes
 * over the local reference. BuildConfig reads and writes one Java static boolean live, while its
 * other values are C# constants fixed at compile time.
 */
using System;
using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh']"
	[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh", DoNotGenerateAcw=true)]
	public class ActionBarPullToRefresh : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI handle for the Java class. It is zero until class_ref is first read, and
		/// every member of this class shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// java_class_handle is passed by ref so FindClass can fill it on the first access; later
		/// accesses get the stored handle instead of looking the class up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds to the Java.Lang.Object base. ThresholdType
		/// below reports the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionBarPullToRefresh); }
		}

		// This member is JNI callable and not otherwise consumed within this binding library.
		// Therefore it must be marked as "Preserve".
		// This entry point is used through JNI.
		[global::Android.Runtime.Preserve]
		protected ActionBarPullToRefresh (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Id of the no-argument Java constructor. It stays zero until this exact type is first
		/// built directly, and all instances share it.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh']/constructor[@name='ActionBarPullToRefresh' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ActionBarPullToRefresh () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so the
			// constructor stops rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the runtime type and the "()V"
			// signature rather than from class_ref, so the Java object matches the subclass and
			// not just the bound class.
			if (GetType () != typeof (ActionBarPullToRefresh)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set between the start and finish calls, so this wrapper owns the
				// Java object before its constructor body runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor id is looked up once and then reused for every later direct
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this wrapper, which then manages
			// its release.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated by the start call. It uses the
			// same class and id.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached id of the static Java method "from". It is zero until From is first called.
		/// </summary>
		static IntPtr id_from_Landroid_app_Activity_;

		// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh']/method[@name='from' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("from", "(Landroid/app/Activity;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;", "")]
		public static unsafe ActionBarPullToRefresh.SetupWizard From (global::Android.App.Activity p0)
		{
			// The lookup is keyed by the full JNI signature, so it finds only the one-Activity
			// overload that returns a SetupWizard.
			if (id_from_Landroid_app_Activity_ == IntPtr.Zero)
				id_from_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "from", "(Landroid/app/Activity;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;");
			// The static method is invoked on the class, not on an instance. The returned local
			// reference is wrapped as a SetupWizard, which is how callers get one, because its own
			// constructor is internal.
			return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh.SetupWizard> (JNIEnv.CallStaticObjectMethod  (class_ref, id_from_Landroid_app_Activity_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']"
		[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard", DoNotGenerateAcw=true)]
		public sealed class SetupWizard : global::Java.Lang.Object {
			/// <summary>
			/// SetupWizard keeps its own class handle, separate from the outer class's handle,
			/// because its method ids must come from the nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The "$" in the name is the JNI form of a nested Java class, so this resolves
					// the inner class and not the outer one.
					return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the nested Java class to the Java.Lang.Object base, paired with the
			/// SetupWizard managed type below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SetupWizard); }
			}

			// This member is JNI callable and not otherwise consumed within this binding library.
			// Therefore it must be marked as "Preserve".
			// This entry point is used through JNI.
			[global::Android.Runtime.Preserve]
			internal SetupWizard (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method id shared by every SetupWizard instance and filled on the first call.
			/// </summary>
			static IntPtr id_allChildrenArePullable;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']/method[@name='allChildrenArePullable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("allChildrenArePullable", "()Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;", "")]
			public unsafe ActionBarPullToRefresh.SetupWizard AllChildrenArePullable ()
			{
				// The id is resolved against the nested class_ref, so it belongs to SetupWizard
				// and not to ActionBarPullToRefresh.
				if (id_allChildrenArePullable == IntPtr.Zero)
					id_allChildrenArePullable = JNIEnv.GetMethodID (class_ref, "allChildrenArePullable", "()Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;");
				// The call runs on this wrapper's Handle. The result comes back as a separate
				// wrapper, so chaining code should continue from the returned value.
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh.SetupWizard> (JNIEnv.CallObjectMethod  (Handle, id_allChildrenArePullable), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method id for the one-ViewGroup overload, filled on the first call.
			/// </summary>
			static IntPtr id_insertLayoutInto_Landroid_view_ViewGroup_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']/method[@name='insertLayoutInto' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
			[global::Android.Runtime.Register ("insertLayoutInto", "(Landroid/view/ViewGroup;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;", "")]
			public unsafe ActionBarPullToRefresh.SetupWizard InsertLayoutInto (global::Android.Views.ViewGroup p0)
			{
				// Lazy lookup keyed by the ViewGroup signature, so the lookup runs only once.
				if (id_insertLayoutInto_Landroid_view_ViewGroup_ == IntPtr.Zero)
					id_insertLayoutInto_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "insertLayoutInto", "(Landroid/view/ViewGroup;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;");
				// The ViewGroup is passed as a single JValue holding its Java reference, and the
				// returned builder is wrapped like the other chained calls.
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh.SetupWizard> (JNIEnv.CallObjectMethod  (Handle, id_insertLayoutInto_Landroid_view_ViewGroup_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method id for the listener call that takes an OnRefreshListener.
			/// </summary>
			static IntPtr id_listener_Luk_co_senab_actionbarpulltorefresh_library_listeners_OnRefreshListener_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']/method[@name='listener' and count(parameter)=1 and parameter[1][@type='uk.co.senab.actionbarpulltorefresh.library.listeners.OnRefreshListener']]"
			[global::Android.Runtime.Register ("listener", "(Luk/co/senab/actionbarpulltorefresh/library/listeners/OnRefreshListener;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;", "")]
			public unsafe ActionBarPullToRefresh.SetupWizard Listener (global::Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IOnRefreshListener p0)
			{
				// The signature names the Java listener interface, so p0 must be backed by a Java
				// object implementing it.
				if (id_listener_Luk_co_senab_actionbarpulltorefresh_library_listeners_OnRefreshListener_ == IntPtr.Zero)
					id_listener_Luk_co_senab_actionbarpulltorefresh_library_listeners_OnRefreshListener_ = JNIEnv.GetMethodID (class_ref, "listener", "(Luk/co/senab/actionbarpulltorefresh/library/listeners/OnRefreshListener;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;");
				// The managed interface value is packed into a JValue, which passes its Java
				// reference to the call.
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh.SetupWizard> (JNIEnv.CallObjectMethod  (Handle, id_listener_Luk_co_senab_actionbarpulltorefresh_library_listeners_OnRefreshListener_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method id for the options call, filled on first use.
			/// </summary>
			static IntPtr id_options_Luk_co_senab_actionbarpulltorefresh_library_Options_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']/method[@name='options' and count(parameter)=1 and parameter[1][@type='uk.co.senab.actionbarpulltorefresh.library.Options']]"
			[global::Android.Runtime.Register ("options", "(Luk/co/senab/actionbarpulltorefresh/library/Options;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;", "")]
			public unsafe ActionBarPullToRefresh.SetupWizard Options (global::Pelvedor.External.ActionBarPullToRefresh.Library.Options p0)
			{
				// Lookup keyed by the Options parameter type and the SetupWizard return type.
				if (id_options_Luk_co_senab_actionbarpulltorefresh_library_Options_ == IntPtr.Zero)
					id_options_Luk_co_senab_actionbarpulltorefresh_library_Options_ = JNIEnv.GetMethodID (class_ref, "options", "(Luk/co/senab/actionbarpulltorefresh/library/Options;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;");
				// The Options wrapper is forwarded by reference, and the builder the call returns
				// is wrapped for further chaining.
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh.SetupWizard> (JNIEnv.CallObjectMethod  (Handle, id_options_Luk_co_senab_actionbarpulltorefresh_library_Options_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Method id for setup, whose Java return type is void.
			/// </summary>
			static IntPtr id_setup_Luk_co_senab_actionbarpulltorefresh_library_PullToRefreshLayout_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']/method[@name='setup' and count(parameter)=1 and parameter[1][@type='uk.co.senab.actionbarpulltorefresh.library.PullToRefreshLayout']]"
			[global::Android.Runtime.Register ("setup", "(Luk/co/senab/actionbarpulltorefresh/library/PullToRefreshLayout;)V", "")]
			public unsafe void Setup (global::Pelvedor.External.ActionBarPullToRefresh.Library.PullToRefreshLayout p0)
			{
				// The "V" at the end of the signature means the Java method returns nothing, so
				// CallVoidMethod is the matching invoke below.
				if (id_setup_Luk_co_senab_actionbarpulltorefresh_library_PullToRefreshLayout_ == IntPtr.Zero)
					id_setup_Luk_co_senab_actionbarpulltorefresh_library_PullToRefreshLayout_ = JNIEnv.GetMethodID (class_ref, "setup", "(Luk/co/senab/actionbarpulltorefresh/library/PullToRefreshLayout;)V");
				// Nothing is returned or wrapped here, so this call ends a chain started by From.
				JNIEnv.CallVoidMethod (Handle, id_setup_Luk_co_senab_actionbarpulltorefresh_library_PullToRefreshLayout_, new JValue (p0));
			}

			/// <summary>
			/// Id for the View-array overload. It is kept apart from the int-array overload because
			/// the two share a Java name but differ in signature.
			/// </summary>
			static IntPtr id_theseChildrenArePullable_arrayLandroid_view_View_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']/method[@name='theseChildrenArePullable' and count(parameter)=1 and parameter[1][@type='android.view.View[]']]"
			[global::Android.Runtime.Register ("theseChildrenArePullable", "([Landroid/view/View;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;", "")]
			public unsafe ActionBarPullToRefresh.SetupWizard TheseChildrenArePullable (params global::Android.Views.View[] p0)
			{
				// The "[Landroid/view/View;" parameter selects the View-array overload among the
				// methods named theseChildrenArePullable.
				if (id_theseChildrenArePullable_arrayLandroid_view_View_ == IntPtr.Zero)
					id_theseChildrenArePullable_arrayLandroid_view_View_ = JNIEnv.GetMethodID (class_ref, "theseChildrenArePullable", "([Landroid/view/View;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;");
				// Builds a Java array mirroring the managed array. For example, a call with two
				// views gives a two-element Java array holding their references.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// The result is captured before cleanup, because the array reference is still
				// needed until the call returns.
				ActionBarPullToRefresh.SetupWizard __ret = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh.SetupWizard> (JNIEnv.CallObjectMethod (Handle, id_theseChildrenArePullable_arrayLandroid_view_View_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// With params, a call with no arguments passes an empty array, not null, so
				// copy-back still runs. Only an explicit null skips both the copy-back and the
				// release.
				if (p0 != null) {
					// Copies the Java array's elements back into p0, so any slot replaced on the
					// Java side shows up in the caller's managed array.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference to the temporary array once its contents have been
					// copied back.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			/// <summary>
			/// Id for the int-array overload, separate from the View-array id above.
			/// </summary>
			static IntPtr id_theseChildrenArePullable_arrayI;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']/method[@name='theseChildrenArePullable' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[global::Android.Runtime.Register ("theseChildrenArePullable", "([I)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;", "")]
			public unsafe ActionBarPullToRefresh.SetupWizard TheseChildrenArePullable (params int[] p0)
			{
				// "[I" is the JNI signature for a Java int array, which selects this overload.
				if (id_theseChildrenArePullable_arrayI == IntPtr.Zero)
					id_theseChildrenArePullable_arrayI = JNIEnv.GetMethodID (class_ref, "theseChildrenArePullable", "([I)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;");
				// Builds a Java int array holding the same values as p0. For example, passing 3
				// and 5 gives a two-element int array.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				ActionBarPullToRefresh.SetupWizard __ret = global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh.SetupWizard> (JNIEnv.CallObjectMethod (Handle, id_theseChildrenArePullable_arrayI, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Same rule as the View overload: the values are copied back into p0 and the
				// temporary array is released, unless p0 itself is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return __ret;
			}

			/// <summary>
			/// Method id for the two-argument useViewDelegate call.
			/// </summary>
			static IntPtr id_useViewDelegate_Ljava_lang_Class_Luk_co_senab_actionbarpulltorefresh_library_viewdelegates_ViewDelegate_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='ActionBarPullToRefresh$SetupWizard']/method[@name='useViewDelegate' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='uk.co.senab.actionbarpulltorefresh.library.viewdelegates.ViewDelegate']]"
			[global::Android.Runtime.Register ("useViewDelegate", "(Ljava/lang/Class;Luk/co/senab/actionbarpulltorefresh/library/viewdelegates/ViewDelegate;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;", "")]
			public unsafe ActionBarPullToRefresh.SetupWizard UseViewDelegate (global::Java.Lang.Class p0, global::Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.IViewDelegate p1)
			{
				// The signature lists the Class parameter before the ViewDelegate parameter, which
				// matches the order of the JValues passed below.
				if (id_useViewDelegate_Ljava_lang_Class_Luk_co_senab_actionbarpulltorefresh_library_viewdelegates_ViewDelegate_ == IntPtr.Zero)
					id_useViewDelegate_Ljava_lang_Class_Luk_co_senab_actionbarpulltorefresh_library_viewdelegates_ViewDelegate_ = JNIEnv.GetMethodID (class_ref, "useViewDelegate", "(Ljava/lang/Class;Luk/co/senab/actionbarpulltorefresh/library/viewdelegates/ViewDelegate;)Luk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard;");
				// Two JValues are passed in parameter order, first the Java class and then the
				// delegate, and the returned builder is wrapped for chaining.
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh.SetupWizard> (JNIEnv.CallObjectMethod  (Handle, id_useViewDelegate_Ljava_lang_Class_Luk_co_senab_actionbarpulltorefresh_library_viewdelegates_ViewDelegate_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
namespace Pelvedor.External.ActionBarPullToRefresh.Library {

	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Field id for the Java static DEBUG, filled by whichever accessor, get or set, runs
		/// first.
		/// </summary>
		static IntPtr DEBUG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public static bool Debug {
			get {
				// "Z" is the JNI signature for a Java boolean, so the lookup fails unless DEBUG
				// has that type.
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Z");
				// Reads the current Java value on every access. Nothing is kept on the managed
				// side, so changes made from Java are seen at once.
				return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_jfieldId);
			}
			set {
				// The setter does its own lazy lookup, so it works even when the getter has never
				// run.
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Z");
				// Writes straight into the Java static field, which changes the value Java code
				// sees too.
				JNIEnv.SetStaticField (class_ref, DEBUG_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "debug";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='BuildConfig']/field[@name='PACKAGE_NAME']"
		[global::Android.Runtime.Register ("PACKAGE_NAME")]
		public const string PackageName = "uk.co.senab.actionbarpulltorefresh.library";

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "";

		/// <summary>
		/// BuildConfig's own class handle, used by the Debug accessors and the constructor. It is
		/// filled on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passes the handle by ref so it is found once and reused on later accesses.
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/BuildConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the bound Java class to the Java.Lang.Object base, paired with the BuildConfig
		/// type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		// This member is JNI callable and not otherwise consumed within this binding library.
		// Therefore it must be marked as "Preserve".
		// This entry point is used through JNI.
		[global::Android.Runtime.Preserve]
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor id for BuildConfig, separate from the id in ActionBarPullToRefresh.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already attached, as in the outer class's constructor.
			if (Handle != IntPtr.Zero)
				return;

			// BuildConfig is sealed, so GetType always equals typeof(BuildConfig) here and this
			// subclass branch never runs.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looks up the no-argument constructor once and reuses the id for later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates the instance and hands its local reference to this wrapper before the
			// constructor runs.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor on the allocated object.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
