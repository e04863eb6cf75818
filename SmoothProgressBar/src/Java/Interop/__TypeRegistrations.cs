/*
 * Registers one Java package with TypeManager so that Java class names in it resolve to managed
 * types. RegisterPackages hands over the package name with a converter. On its first call, the
 * converter builds and caches the package's mapping table, then resolves each name through
 * TypeManager.LookupTypeMapping and Type.GetType.
 */
using System;
using Java.Interop;


namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			string[] packages = new string[] {
				
				"fr/castorflex/android/smoothprogressbar",
			};
			TypeManager.RegisterPackages (packages, new Converter<string, Type>[] {
				new Converter<string, Type> (lookup_fr_castorflex_android_smoothprogressbar_package),
			});
		}
	
		/// <summary>
		/// Stays null until the first lookup. Each entry pairs a Java name with a managed type
		/// name, separated by a colon.
		/// </summary>
		static string[] package_fr_castorflex_android_smoothprogressbar_mappings;
		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no mapping gives null here, so the method returns null instead of
			// calling Type.GetType.
			if (type == null) {
				return null;
			}
			return Type.GetType (type);
		}
		static Type lookup_fr_castorflex_android_smoothprogressbar_package (string klass)
		{
			// Builds the table only once, and later lookups reuse the cached array.
			if (package_fr_castorflex_android_smoothprogressbar_mappings == null) {
				string[] mappings = new string[] {
					"fr/castorflex/android/smoothprogressbar/BuildConfig:Pelvedor.External.SmoothProgressBar.BuildConfig",
					"fr/castorflex/android/smoothprogressbar/ColorsShape:Pelvedor.External.SmoothProgressBar.ColorsShape",
					"fr/castorflex/android/smoothprogressbar/ContentLoadingSmoothProgressBar:Pelvedor.External.SmoothProgressBar.ContentLoadingSmoothProgressBar",
					"fr/castorflex/android/smoothprogressbar/SmoothProgressBar:Pelvedor.External.SmoothProgressBar.SmoothProgressBar",
					"fr/castorflex/android/smoothprogressbar/SmoothProgressBarUtils:Pelvedor.External.SmoothProgressBar.SmoothProgressBarUtils",
					"fr/castorflex/android/smoothprogressbar/SmoothProgressDrawable:Pelvedor.External.SmoothProgressBar.SmoothProgressDrawable",
					"fr/castorflex/android/smoothprogressbar/SmoothProgressDrawable$Builder:Pelvedor.External.SmoothProgressBar.SmoothProgressDrawable/Builder",
				};
				package_fr_castorflex_android_smoothprogressbar_mappings = mappings;
			}
			return Lookup (package_fr_castorflex_android_smoothprogressbar_mappings, klass);
		}
	}
}
