using System.Reflection;
using System.Runtime.InteropServices;

// ApplicationController.ProgramTitle and ProgramVersion read these from the program's metadata
// assembly (this one, as the start names it).
[assembly: AssemblyTitle("e-Deklaracje")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("e-Deklaracje")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.*")]
[assembly: AssemblyFileVersion("1.0.0.0")]
