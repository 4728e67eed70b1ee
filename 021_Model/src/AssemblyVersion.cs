using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;

// Ogólne informacje o zestawie są sterowane poprzez następujący 
// zestaw atrybutów. Zmień wartość tych atrybutów, aby zmodyfikować informacje
// skojarzone z zestawem.
[assembly: AssemblyDescription("PRIVATE VERSION - DONOT DISTRIBUTE")]
[assembly: AssemblyVersion("1.0.*")]
[assembly: AssemblyCopyright("PRIVATE VERSION - DONOT DISTRIBUTE")]
