/*
 * Registers package type mappings with TypeManager, here none since both arrays are empty; Lookup
 * maps a Java type name to a C# Type, or null.
 */
using System;
using Android.Runtime;
using Android.Util;

namespace Java.Interop
{
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{}, new global::System.Converter<string, global::System.Type>[]{});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var ti      = TypeManager.LookupTypeMapping (mappings, javaType);
			if (ti == null)
				return null;
			return Type.GetType (ti);
		}
	}
}
