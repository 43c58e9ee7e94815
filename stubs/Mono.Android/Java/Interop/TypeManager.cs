// Stand-in for Mono.Android's Java.Interop.TypeManager: the JVM stand-in finds bound types by their Register attribute, so packages need no registering.
using System;
using System.Linq;

namespace Java.Interop
{
    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        // Entries are "java/name:Managed.Type, Assembly".
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.FirstOrDefault(m => m.StartsWith(javaType + ":", StringComparison.Ordinal))?.Substring(javaType.Length + 1);
    }
}
