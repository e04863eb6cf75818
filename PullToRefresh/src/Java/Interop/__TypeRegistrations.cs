/*
 * Maps Java class names from three library packages to managed types when the runtime asks for
 * them. RegisterPackages hands the runtime three package prefixes, each with its own converter.
 * When the runtime needs a managed type for a Java class in one of those packages, it calls the
 * matching converter with the class name. Each converter fills its table of
 * "java/name:Managed.Name" pairs on its first call, and Lookup turns the managed name into a Type.
 */
namespace Java.Interop
{
	/// <summary>
	/// Holds only static members: the per-package tables start out null and are filled by their
	/// converters.
	/// </summary>
	internal class __TypeRegistrations
	{

		/// <summary>
		/// Until this runs, none of the converters below can be reached, because they are private
		/// and are only handed out here.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: the first prefix uses the first converter,
			// and so on. Adding a package means adding to both arrays at the same index.
			global::Java.Interop.TypeManager.RegisterPackages (new []{ "uk/co/senab/actionbarpulltorefresh/library","uk/co/senab/actionbarpulltorefresh/library/sdk","uk/co/senab/actionbarpulltorefresh/library/viewdelegates" }, new global::System.Converter<string, global::System.Type>[] { package_uk_co_senab_actionbarpulltorefresh_library, package_uk_co_senab_actionbarpulltorefresh_library_sdk, package_uk_co_senab_actionbarpulltorefresh_library_viewdelegates });
		}

		/// <summary>
		/// Null until the first lookup in the main package. After that it holds every mapping for
		/// that package.
		/// </summary>
		static string[] package_uk_co_senab_actionbarpulltorefresh_library_mappings;

		/// <summary>
		/// Returns null when javaType has no entry in mappings. Otherwise the managed name paired
		/// with it is loaded with Type.GetType, which also gives null if that name cannot be
		/// resolved.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null
				? null
				: global::System.Type.GetType (type);
		}

		/// <summary>
		/// Converter for the main package. A nested Java class written with "$", such as
		/// Options$Builder, maps to the managed nested type written with "/", Options/Builder.
		/// </summary>
		static global::System.Type package_uk_co_senab_actionbarpulltorefresh_library (string klass)
		{
			// The table is built on the first call only, and later calls reuse the same array.
			if (package_uk_co_senab_actionbarpulltorefresh_library_mappings == null) {
				package_uk_co_senab_actionbarpulltorefresh_library_mappings = new string[] {
					"uk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh:Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh",
					"uk/co/senab/actionbarpulltorefresh/library/ActionBarPullToRefresh$SetupWizard:Pelvedor.External.ActionBarPullToRefresh.Library.ActionBarPullToRefresh/SetupWizard",
					"uk/co/senab/actionbarpulltorefresh/library/BuildConfig:Pelvedor.External.ActionBarPullToRefresh.Library.BuildConfig",
					"uk/co/senab/actionbarpulltorefresh/library/DefaultHeaderTransformer:Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer",
					"uk/co/senab/actionbarpulltorefresh/library/DefaultHeaderTransformer$HideAnimationCallback:Pelvedor.External.ActionBarPullToRefresh.Library.DefaultHeaderTransformer/HideAnimationCallback",
					"uk/co/senab/actionbarpulltorefresh/library/HeaderTransformer:Pelvedor.External.ActionBarPullToRefresh.Library.HeaderTransformer",
					"uk/co/senab/actionbarpulltorefresh/library/Options:Pelvedor.External.ActionBarPullToRefresh.Library.Options",
					"uk/co/senab/actionbarpulltorefresh/library/Options$Builder:Pelvedor.External.ActionBarPullToRefresh.Library.Options/Builder",
					"uk/co/senab/actionbarpulltorefresh/library/PullToRefreshAttacher:Pelvedor.External.ActionBarPullToRefresh.Library.PullToRefreshAttacher",
					"uk/co/senab/actionbarpulltorefresh/library/PullToRefreshAttacher$AddHeaderViewRunnable:Pelvedor.External.ActionBarPullToRefresh.Library.PullToRefreshAttacher/AddHeaderViewRunnable",
					"uk/co/senab/actionbarpulltorefresh/library/PullToRefreshLayout:Pelvedor.External.ActionBarPullToRefresh.Library.PullToRefreshLayout",
					"uk/co/senab/actionbarpulltorefresh/library/PullToRefreshLayout$LayoutParams:Pelvedor.External.ActionBarPullToRefresh.Library.PullToRefreshLayout/LayoutParams",
				};
			}
			return Lookup (package_uk_co_senab_actionbarpulltorefresh_library_mappings, klass);
		}

		static string[] package_uk_co_senab_actionbarpulltorefresh_library_sdk_mappings;

		/// <summary>
		/// Follows the same lazy pattern for the sdk package, whose table has a single entry.
		/// </summary>
		static global::System.Type package_uk_co_senab_actionbarpulltorefresh_library_sdk (string klass)
		{
			if (package_uk_co_senab_actionbarpulltorefresh_library_sdk_mappings == null) {
				package_uk_co_senab_actionbarpulltorefresh_library_sdk_mappings = new string[] {
					"uk/co/senab/actionbarpulltorefresh/library/sdk/Compat:Pelvedor.External.ActionBarPullToRefresh.Library.Sdk.Compat",
				};
			}
			return Lookup (package_uk_co_senab_actionbarpulltorefresh_library_sdk_mappings, klass);
		}

		static string[] package_uk_co_senab_actionbarpulltorefresh_library_viewdelegates_mappings;

		/// <summary>
		/// Follows the same lazy pattern for the viewdelegates package, covering the three delegate
		/// classes and the two nested helper classes of AbsListViewDelegate.
		/// </summary>
		static global::System.Type package_uk_co_senab_actionbarpulltorefresh_library_viewdelegates (string klass)
		{
			if (package_uk_co_senab_actionbarpulltorefresh_library_viewdelegates_mappings == null) {
				package_uk_co_senab_actionbarpulltorefresh_library_viewdelegates_mappings = new string[] {
					"uk/co/senab/actionbarpulltorefresh/library/viewdelegates/AbsListViewDelegate:Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.AbsListViewDelegate",
					"uk/co/senab/actionbarpulltorefresh/library/viewdelegates/AbsListViewDelegate$Compat:Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.AbsListViewDelegate/Compat",
					"uk/co/senab/actionbarpulltorefresh/library/viewdelegates/AbsListViewDelegate$CompatV11:Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.AbsListViewDelegate/CompatV11",
					"uk/co/senab/actionbarpulltorefresh/library/viewdelegates/ScrollYDelegate:Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.ScrollYDelegate",
					"uk/co/senab/actionbarpulltorefresh/library/viewdelegates/WebViewDelegate:Pelvedor.External.ActionBarPullToRefresh.Library.ViewDelegates.WebViewDelegate",
				};
			}
			return Lookup (package_uk_co_senab_actionbarpulltorefresh_library_viewdelegates_mappings, klass);
		}
	}
}
