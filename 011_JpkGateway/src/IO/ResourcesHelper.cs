namespace Jpk.Gateway.IO {
    using System;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Odczyt zasobów osadzonych w assembly.
    /// </summary>
    static class ResourcesHelper {
        /// <summary>
        /// Strumień zasobu <paramref name="name"/> z przestrzeni nazw typu <paramref name="type"/>, albo null gdy go nie ma.
        /// </summary>
        public static Stream GetEmbeddedStream(Assembly assembly, Type type, string name) {
            return assembly.GetManifestResourceStream(type, name);
        }
    }

    /// <summary>
    /// Uchwyt przestrzeni nazw zasobów osadzonych bramki (np. bibliotek ładowanych przez AssemblyResolve).
    /// </summary>
    class EmbeddedResources {
    }
}
