using System.Reflection;

[assembly: AssemblyTitle("Sacred 2 Item Editor")]
[assembly: AssemblyVersion("1.0.0.0")]
