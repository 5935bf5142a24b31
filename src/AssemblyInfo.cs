using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("GenericPlugIn")]
[assembly: AssemblyVersion("2.0.36.0")]
