// Stand-in for Java.Interop.TypeManager (Mono.Android): Java-name -> managed-type mappings of a binding.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packageNames, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packageNames.Length; i++)
				packages.Add (new KeyValuePair<string, Converter<string, Type>> (packageNames [i], lookups [i]));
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
