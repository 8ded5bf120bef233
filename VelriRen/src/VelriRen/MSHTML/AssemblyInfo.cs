#region

using System.Reflection;
using System.Runtime.InteropServices;
using VelriRens;

#endregion

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle ( "MelvaRex" )]
[assembly:
    AssemblyDelaySign ( false )] //if true, need to compile with "Full Signed Release"
[assembly: ComVisible ( true )]
[assembly: AssemblyInformationalVersion ( "4.0.0.0" )]
[assembly: AssemblyVersion ( "4.0.0.0" )]
[assembly: AssemblyFileVersion ( "4.0.0.0" )]
[assembly: BuildNumber ( "All   builds  3 EXTENDED IE RIBBON BROWSER 4.0.0.1   DEC 09 2009" )]
