// Stand-in for Java.Interop.TypeManager (Mono.Android): Java-name -> managed-type mappings of a binding.
using System;

namespace Java.Interop
{
	public static class TypeManager
	{
		// The stand-in JNI finds types by their [Register] names, so package lookups are not kept.
		public static void RegisterPackages (string[] packageNames, Converter<string, Type>[] lookups)
		{
		}

		// mappings holds "java/name:Managed.Type, Assembly" lines.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (string m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}
}
