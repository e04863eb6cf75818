/*
 * Lets managed code build a Java Options object through JNI, using its nested Builder. The Builder
 * constructor creates the Java builder. Each setter passes its argument to the Java method of the
 * same name and wraps the builder that comes back, and Build wraps the Java Options it returns.
 * Every method looks up its JNI method ID on its first call, keeps it in a static field and reuses
 * it afterwards. No method names a connector, so Java never calls back into these managed methods.
 */
using System;
using Android.Runtime;

namespace Pelvedor.External.ActionBarPullToRefresh.Library {

	// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='Options']"
	[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/Options", DoNotGenerateAcw=true)]
	public sealed class Options : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read, then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/Options", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Options); }
		}

		/// <summary>
		/// Preserve keeps this constructor when the app is linked, because the runtime reaches it
		/// through reflection whenever it wraps a Java Options reference, such as the one Build
		/// returns.
		/// </summary>
		[global::Android.Runtime.Preserve]
		internal Options (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='Options.Builder']"
		[global::Android.Runtime.Register ("uk/co/senab/actionbarpulltorefresh/library/Options$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The nested Builder caches its own class reference; the binary name uses $ to reach
			/// the nested Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("uk/co/senab/actionbarpulltorefresh/library/Options$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Kept by Preserve for the same reason: the runtime uses it to wrap the builder
			/// references that the setters return.
			/// </summary>
			[global::Android.Runtime.Preserve]
			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Zero until the first Builder() call fetches the ID of the no-argument Java
			/// constructor.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='Options.Builder']/constructor[@name='Options.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when the Java side created this builder and is only
				// attaching its managed peer; no second Java object is made then.
				if (Handle != IntPtr.Zero)
					return;

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split in two steps. StartCreateInstance allocates the Java object,
				// and SetHandle ties it to this wrapper and takes over the local reference. Only
				// after that does FinishCreateInstance run the Java constructor, so the wrapper is
				// known before the constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_build;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='Options.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Luk/co/senab/actionbarpulltorefresh/library/Options;", "")]
			public unsafe global::Pelvedor.External.ActionBarPullToRefresh.Library.Options Build ()
			{
				// The ID of build() is looked up on the first Build call only.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Luk/co/senab/actionbarpulltorefresh/library/Options;");
				// CallObjectMethod returns a local reference; TransferLocalRef makes the resulting
				// wrapper own it and release it. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.Options> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_environmentDelegate_Luk_co_senab_actionbarpulltorefresh_library_EnvironmentDelegate_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='Options.Builder']/method[@name='environmentDelegate' and count(parameter)=1 and parameter[1][@type='uk.co.senab.actionbarpulltorefresh.library.EnvironmentDelegate']]"
			[global::Android.Runtime.Register ("environmentDelegate", "(Luk/co/senab/actionbarpulltorefresh/library/EnvironmentDelegate;)Luk/co/senab/actionbarpulltorefresh/library/Options$Builder;", "")]
			public unsafe global::Pelvedor.External.ActionBarPullToRefresh.Library.Options.Builder EnvironmentDelegate (global::Pelvedor.External.ActionBarPullToRefresh.Library.IEnvironmentDelegate p0)
			{
				// The ID is fetched once with the full JNI signature, which must match the Java
				// method exactly or the lookup fails.
				if (id_environmentDelegate_Luk_co_senab_actionbarpulltorefresh_library_EnvironmentDelegate_ == IntPtr.Zero)
					id_environmentDelegate_Luk_co_senab_actionbarpulltorefresh_library_EnvironmentDelegate_ = JNIEnv.GetMethodID (class_ref, "environmentDelegate", "(Luk/co/senab/actionbarpulltorefresh/library/EnvironmentDelegate;)Luk/co/senab/actionbarpulltorefresh/library/Options$Builder;");
				// p0 goes to Java as a JValue holding its Java handle. The builder that Java
				// returns is wrapped, so calls can be chained.
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.Options.Builder> (JNIEnv.CallObjectMethod  (Handle, id_environmentDelegate_Luk_co_senab_actionbarpulltorefresh_library_EnvironmentDelegate_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_headerTransformer_Luk_co_senab_actionbarpulltorefresh_library_HeaderTransformer_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='Options.Builder']/method[@name='headerTransformer' and count(parameter)=1 and parameter[1][@type='uk.co.senab.actionbarpulltorefresh.library.HeaderTransformer']]"
			[global::Android.Runtime.Register ("headerTransformer", "(Luk/co/senab/actionbarpulltorefresh/library/HeaderTransformer;)Luk/co/senab/actionbarpulltorefresh/library/Options$Builder;", "")]
			public unsafe global::Pelvedor.External.ActionBarPullToRefresh.Library.Options.Builder HeaderTransformer (global::Pelvedor.External.ActionBarPullToRefresh.Library.HeaderTransformer p0)
			{
				// Same pattern as EnvironmentDelegate: the ID is cached on first use, then the
				// transformer's Java handle is passed and the returned builder is wrapped.
				if (id_headerTransformer_Luk_co_senab_actionbarpulltorefresh_library_HeaderTransformer_ == IntPtr.Zero)
					id_headerTransformer_Luk_co_senab_actionbarpulltorefresh_library_HeaderTransformer_ = JNIEnv.GetMethodID (class_ref, "headerTransformer", "(Luk/co/senab/actionbarpulltorefresh/library/HeaderTransformer;)Luk/co/senab/actionbarpulltorefresh/library/Options$Builder;");
				// The argument must be a HeaderTransformer wrapper; its Java object is what the
				// Java builder stores.
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.Options.Builder> (JNIEnv.CallObjectMethod  (Handle, id_headerTransformer_Luk_co_senab_actionbarpulltorefresh_library_HeaderTransformer_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_headerViewListener_Luk_co_senab_actionbarpulltorefresh_library_listeners_HeaderViewListener_;

			// Metadata.xml XPath method reference: path="/api/package[@name='uk.co.senab.actionbarpulltorefresh.library']/class[@name='Options.Builder']/method[@name='headerViewListener' and count(parameter)=1 and parameter[1][@type='uk.co.senab.actionbarpulltorefresh.library.listeners.HeaderViewListener']]"
			[global::Android.Runtime.Register ("headerViewListener", "(Luk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener;)Luk/co/senab/actionbarpulltorefresh/library/Options$Builder;", "")]
			public unsafe global::Pelvedor.External.ActionBarPullToRefresh.Library.Options.Builder HeaderViewListener (global::Pelvedor.External.ActionBarPullToRefresh.Library.Listeners.IHeaderViewListener p0)
			{
				// Same pattern for the header view listener; the interface argument goes through
				// JValue as its Java handle.
				if (id_headerViewListener_Luk_co_senab_actionbarpulltorefresh_library_listeners_HeaderViewListener_ == IntPtr.Zero)
					id_headerViewListener_Luk_co_senab_actionbarpulltorefresh_library_listeners_HeaderViewListener_ = JNIEnv.GetMethodID (class_ref, "headerViewListener", "(Luk/co/senab/actionbarpulltorefresh/library/listeners/HeaderViewListener;)Luk/co/senab/actionbarpulltorefresh/library/Options$Builder;");
				return global::Java.Lang.Object.GetObject<global::Pelvedor.External.ActionBarPullToRefresh.Library.Options.Builder> (JNIEnv.CallObjectMethod  (Handle, id_headerViewListener_Luk_co_senab_actionbarpulltorefresh_library_listeners_HeaderViewListener_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
