/*
 * Hands the type manager empty package and converter arrays, so no packages are registered, and
 * resolves a Java type name to a .NET Type through a mapping table.
 */
using System;

using Android.Runtime;

namespace Java.Interop {
	partial class __TypeRegistrations {
		
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{
					},
					new global::System.Converter<string, global::System.Type> [] {
					});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var n = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped name returns null here, because Type.GetType would throw on a null name.
			if (n == null)
				return null;

			return global::System.Type.GetType (n);
		}
	}
}
