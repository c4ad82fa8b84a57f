using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Recomando")]
[assembly: AssemblyProduct("Recomando")]
[assembly: AssemblyCompany("Renbera, s.r.o.")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.2.0.0")]
[assembly: AssemblyFileVersion("1.2.0.0")]
