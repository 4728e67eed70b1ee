using System;
using System.IO;
using System.Reflection;

namespace FenvoFen.Forms
{
    /// <summary>
    /// Reads resources embedded beside a given type; a missing resource gives null.
    /// </summary>
    internal static class ResourceHelper
    {
        public static Stream GetStreamFromAssembly(Assembly assembly, Type typeInNamespace, string name)
        {
            return assembly.GetManifestResourceStream(typeInNamespace, name);
        }
    }
}
