/*
 * Registers no package mappings with TypeManager; Lookup turns a Java type name into a .NET Type
 * through a mapping array, or returns null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string []{  }, new global::System.Converter<string, global::System.Type> [] {  });
		}

	private static Type? Lookup (string[] mappings, string javaType)
	{
		string? ac = Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
		if (ac is null)
			return null;

		return Type.GetType (ac);
	}
	}
}
