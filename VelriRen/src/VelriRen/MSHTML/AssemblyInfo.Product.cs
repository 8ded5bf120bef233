using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following attributes.
// Change them to the values specific to your project.

[assembly: AssemblyDescription("BRIDENIA ShellDotNet MSHTML Engine")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Northwind Labs Inc.")]
[assembly: AssemblyProduct("BRIDENIA (Northwind Labs) Software")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyTrademark("Northwind Labs Inc.")]
[assembly: AssemblyCulture("")]
