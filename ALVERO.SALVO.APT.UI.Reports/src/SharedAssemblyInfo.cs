using System.Reflection;

[assembly: AssemblyCompany("ALVERO Health & Care")]
[assembly: AssemblyCopyright("Copyright © 2017 ALVERO Health & Care.")]
[assembly: AssemblyVersion("3.4.9629.28325")]
[assembly: AssemblyInformationalVersion("3.4.9629.28325")]
[assembly: AssemblyProduct("SALVO Asset Planning Tool")]
