using System.Runtime.CompilerServices;

// The tests reach the shell's internal classes directly.
[assembly: InternalsVisibleTo("VelriRen.Tests")]
