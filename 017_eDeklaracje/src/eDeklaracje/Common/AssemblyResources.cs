using System.IO;
using System.Reflection;

namespace eDeklaracje.Common
{
    /// <summary>
    /// Reads files embedded in an assembly.
    /// </summary>
    public static class AssemblyResources
    {
        /// <summary>
        /// Returns the resource embedded in the assembly under the namespace of the given type, e.g.
        /// type Jpk.Model.res.Res and name "a.cer" give "Jpk.Model.res.a.cer"; null when there is none.
        /// </summary>
        public static Stream getStream(Assembly assembly, System.Type type, string name)
        {
            return assembly.GetManifestResourceStream(type, name);
        }
    }
}
