/*
 * Loads plug-in assemblies listed in twtshell.assembly.ext ini files, keeps them by simple name,
 * and later drives their start-up and shutdown. The constructor hooks the AppDomain's
 * AssemblyResolve so that any name loaded here can be resolved from the m_Assemblies dictionary.
 * Load_BRIDENIAShell_Navigator_Assembly and LoadAssembly fill the load-order list and the name
 * dictionary, and create a run instance for each entry without initialising it.
 * InitializeAssemblies then runs once over that list in reverse, with PreInit and Init in one
 * phase and PostInit in a second. Dispose disposes the run instances in load order and releases
 * the AxReg objects.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static VelriRen.BRIDENIAShell;
namespace VelriRen.Private {

  // reads settings from a twtshell.assembly.ext ini file, and loads assemblies
  internal sealed class BRIDENIAShellAssembliesCollection : IDisposable {
    // storage
    private class BRIDENIAAssembly {
      /// <summary>
      /// The loaded assembly; its simple name is the key under which this entry sits in
      /// m_Assemblies.
      /// </summary>
      public System.Reflection.Assembly m_assembly;
      /// <summary>
      /// Instance of the section's "run" type, or of the navigator's EntryPoint; it stays null when
      /// no run key is given, and InitializeAssemblies and Dispose act on it by the interfaces it
      /// implements.
      /// </summary>
      public object                     m_RunInstance;
      /// <summary>
      /// Folder resolved from the section's Folder key (or the base folder for the navigator); it
      /// is only handed to PreInit, not used to locate the file.
      /// </summary>
      public string                     m_Folder;

      public BRIDENIAAssembly(string folder) {
        m_Folder = folder;
      }
    }

    // storage
    private class BRIDENIAAssemblyAxReg {
      /// <summary>
      /// Object returned by the entry point's AxReg call; Dispose releases it when it is a COM
      /// object.
      /// </summary>
      public object m_AxReg;
    }

    // kind of an item in the ini file section
    private enum LoadAssemblyItemType : int {
      /// <summary>
      /// Value order is the probing priority: LoadAssembly increments from FileOrBRIDENIAAsm until
      /// it reaches Unknown, so Unknown must stay last and new kinds must go before it.
      /// </summary>
      FileOrBRIDENIAAsm = 0,
      AxReg = 1,
      LoadFrom = 2,
      Unknown = 3,
    }

    // storage
    private Dictionary<string, BRIDENIAAssembly> m_Assemblies;

    // storage
    private LinkedList<BRIDENIAAssembly> m_AssembliesList;

    /// <summary>
    /// AxReg results are kept only here, not in m_Assemblies, so AssemblyResolve cannot find them;
    /// the list exists so Dispose can release them.
    /// </summary>
    private LinkedList<BRIDENIAAssemblyAxReg> m_AssembliesAxRegList;

    /// <summary>
    /// Makes InitializeAssemblies run a single time, even when an earlier run failed.
    /// </summary>
    private bool m_InitializeAssembliesCalled;

    /// <summary>
    /// Domain whose AssemblyResolve is hooked; it is also passed to the entry point's LoadAssembly.
    /// </summary>
    private AppDomain m_Domain;

    public BRIDENIAShellAssembliesCollection(AppDomain domain) {

      // Keys are simple assembly names compared ignoring case under the current culture, so "Foo"
      // and "FOO" count as duplicates.
      m_Assemblies = new Dictionary<string, BRIDENIAAssembly>(StringComparer.CurrentCultureIgnoreCase);

      // Load order; InitializeAssemblies walks it last to first, Dispose first to last.
      m_AssembliesList = new LinkedList<BRIDENIAAssembly>();

      m_AssembliesAxRegList = new LinkedList<BRIDENIAAssemblyAxReg>();

      m_InitializeAssembliesCalled = false;

      // capture assembly resolve events
      m_Domain = domain;
      // From here on every failed resolve in the domain comes to this collection.
      m_Domain.AssemblyResolve += new ResolveEventHandler(Domain_AssemblyResolve);

      // Normalised, upper-cased folders already processed by LoadAssembly, used to skip repeats.
      m_LoadAssembliesCheckFolders = new Dictionary<string, string>();
    }

    Assembly Domain_AssemblyResolve(object sender, ResolveEventArgs args) {

      // just redirecting to our assemblies collection
      return this.GetBRIDENIAShellAssemblyExt(new AssemblyName(args.Name).Name);
    }

    /// <summary>
    /// Used only to put the ini text into the log; any read error is logged and replaced by a
    /// placeholder, so logging never throws.
    /// </summary>
    string FileToString(string fname)
    {
      try
      {
        using (TextReader reader = new StreamReader(fname, System.Text.Encoding.ASCII))
          return reader.ReadToEnd();
      }
      catch(Exception exc)
      {
        LogManager.LogException(exc);
        return "[file not found]";
      }
    }

    // load BRIDENIAShell_Navigator.Assembly because this assembly included
    // default ini config of BRIDENIAShell. If you must replace twtshell_navigator
    // include replacement .ini file in your own project to override default settings.
    public void Load_BRIDENIAShell_Navigator_Assembly() {

      // The folder of this module's first file is the base, so BRIDENIAShell_Navigator.dll must sit
      // next to it.
      string basefolder =
        System.IO.Path.GetDirectoryName(
          System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName
          );

      // The base folder becomes this entry's m_Folder, which PreInit later receives.
      BRIDENIAAssembly assembly = new BRIDENIAAssembly(basefolder);

      try {

        // load assembly from this common folder, because
        // we usually expect the DLLs exist in every folder here
        // so - no redirection here.
        assembly.m_assembly =
          System.Reflection.Assembly.LoadFrom(
            System.IO.Path.Combine(basefolder, "BRIDENIAShell_Navigator.dll"));

      }
      catch(Exception exc) {

        LogManager.LogException(exc);
        // Unlike LoadAssembly, which returns false, a failure here is rethrown to the caller.
        throw;
      }

      string name = assembly.m_assembly.GetName().Name;

      // Checked before either add so the list and the dictionary stay in step.
      if( m_Assemblies.ContainsKey( name ) ) {
        LogManager.VelriRenLog.CriticalError( "ASMLOAD_DuplicateName", name );
        throw new InvalidOperationException("ASMLOAD_DuplicateName");
      }

      m_AssembliesList.AddLast(assembly);

      m_Assemblies.Add( name, assembly );

      // create instance
      // this doesn't call Init function, to ensure that we don't have any assemblies missing
      // when we call the first Init function.
      try {

        // throwOnError is true, so a missing EntryPoint type raises an exception instead of
        // passing null to CreateInstance.
        assembly.m_RunInstance =
          System.Activator.CreateInstance(assembly.m_assembly.GetType("BRIDENIAShell_Navigator.Private.EntryPoint", true));

      } catch(Exception exc) {
        LogManager.LogException(exc);
        throw;
      }

      LogManager.VelriRenLog.Message( "ASMLOAD_Ok!", assembly.m_assembly.FullName.ToString() );
    }

    Dictionary<string,string> m_LoadAssembliesCheckFolders;

    // load a single .assembly.ext ini file, can be called more times
    public bool LoadAssembly(string assemblyFolder) {

      // Null marks the first pass; once it is set, the loop only checks the signature of the
      // redirected file and stops, so at most one redirect is followed.
      string cWDredirect = null;
      string assembly_ini_file;

      // Trace: folder A's ini has debug_redirect "..\B"; pass one resolves it, sets assemblyFolder
      // to B and continues; pass two checks B's signature and breaks without reading B's own
      // redirect keys.
      for(;;) {

        // initialize some variables
        assembly_ini_file = assemblyFolder + "\\twtshell.assembly.ext";

        if( LogManager.VelriRenLog.Advanced.IsActive ) {
          LogManager.VelriRenLog.Message( "ASMLOAD_Assembly_ini_file", assembly_ini_file, FileToString( assembly_ini_file ) );
        }

        // check file signature
        if (
          !string.Equals(
            Utility.GetIniSetting( assembly_ini_file, "TWTSHELL.ASSEMBLY", "SIGNATURE"),
            "TWTSHELL.ASSEMBLY",
            StringComparison.CurrentCultureIgnoreCase)
          ) {
            LogManager.VelriRenLog.CriticalError(
              "ASMLOAD_Assembly_ini_file_not_found", assembly_ini_file );
            // Any folder whose SIGNATURE value is not TWTSHELL.ASSEMBLY (ignoring case) is
            // rejected before anything is loaded.
            return false;
        }

        if( cWDredirect != null ) break;

        // check own redirect flag
        cWDredirect = Utility.GoUpPath(
          assemblyFolder,
          Utility.GetIniSetting(
            assembly_ini_file,
            "TWTSHELL.ASSEMBLY", "debug_redirect")
          );

        // debug_redirect is resolved relative to the folder; only when that yields nothing is
        // debug_abs_redirect read, and it is used as written.
        if( cWDredirect.Length == 0 ) {
          cWDredirect = Utility.GetIniSetting(
            assembly_ini_file,
            "TWTSHELL.ASSEMBLY", 
            "debug_abs_redirect");
        }

        if( cWDredirect.Length > 0 ) {
          LogManager.VelriRenLog.Message( "ASMLOAD_Redirect", assembly_ini_file, cWDredirect );
          assemblyFolder = cWDredirect;

          // redirect to other folder, then do cycle again
          continue;
        }

        // do not redirect and do next instruction
        break;
      }


      // Checked after the redirect, so two folders that redirect to the same target load it once;
      // a repeat call returns true without loading again.
      string fnkey = BRIDENIAShellInstance.TWTX.NormalizePath( assemblyFolder ).ToUpper();
      if( m_LoadAssembliesCheckFolders.ContainsKey(fnkey) ) {
        return true;
      }
      m_LoadAssembliesCheckFolders.Add(fnkey, assemblyFolder);

      // debug turns true only when the debug_flag path exists as a file or folder, and then the
      // numbered sections are read as debug_Item_n instead of Item_n.
      bool debug = false;

      string debug_flag = Utility.GetIniSetting(
        assembly_ini_file,
        "TWTSHELL.ASSEMBLY",
        "debug_flag"
        );
      if (debug_flag.Length > 0) {
        debug_flag = Utility.GoUpPath(assemblyFolder,debug_flag);

        // check signature flag
        debug =
          // is it a file?
          (new FileInfo(debug_flag)).Exists ||

          // is it a folder?
          (new DirectoryInfo(debug_flag)).Exists;

        if( debug ) {
          LogManager.VelriRenLog.Message( "ASMLOAD_Assembly_ini_file_debug_flag", debug_flag );
        }
      }

      // The main section is tried first; if it names an item, that single item is loaded and the
      // loop ends at the bottom check. Otherwise Item_1, Item_2 and so on are loaded until the
      // first empty one, e.g. Item_1 and Item_2 set, Item_3 empty: two loads, then a break at i =
      // 3 and true.
      for( int i=0; ; i++ ) {
        string cSec;
        if (i == 0)
          cSec = "TWTSHELL.ASSEMBLY";
        else
          cSec = string.Format(debug ? "debug_Item_{0}" : "Item_{0}", i);

        // These carry the found paths out of the probing loop; twtasm is reset on each kind, so
        // only the File/BRIDENIAAsm kind leaves it set.
        string file = string.Empty, twtasm = string.Empty;
        LoadAssemblyItemType assembleMethod;
        // The first kind with a non-empty key wins, in enum order: File/BRIDENIAAsm, then AxReg,
        // then LoadFrom. Unknown left after the loop means the section is empty.
        for (
          assembleMethod = LoadAssemblyItemType.FileOrBRIDENIAAsm;
          assembleMethod != LoadAssemblyItemType.Unknown;
          assembleMethod++) {

          bool found = false;
          twtasm = string.Empty;
          switch (assembleMethod) {
            case LoadAssemblyItemType.LoadFrom:
              file = Utility.GoUpPath(assemblyFolder, Utility.GetIniSetting( assembly_ini_file, cSec, "LoadFrom"));
              found = file.Length > 0;
              break;

            case LoadAssemblyItemType.FileOrBRIDENIAAsm:
              file = Utility.GoUpPath(assemblyFolder, Utility.GetIniSetting( assembly_ini_file, cSec, "File"));
              twtasm = Utility.GoUpPath(assemblyFolder, Utility.GetIniSetting( assembly_ini_file, cSec, "BRIDENIAAsm"));
              found = file.Length > 0 || twtasm.Length > 0;
              break;

            case LoadAssemblyItemType.AxReg:
              file = Utility.GoUpPath(assemblyFolder, Utility.GetIniSetting( assembly_ini_file, cSec, "AxReg"));
              found = file.Length > 0;
              break;
          }

          if (found) break;
        }

        // Unknown at i = 0 means an empty main section; at i = 1 no items exist at all, which
        // fails; at i of 2 or more the list has ended.
        if (assembleMethod == LoadAssemblyItemType.Unknown) {

          switch( i ) {
            case 0:
              // nothing in the main section - try the numbered items
              continue;

            case 1:
              LogManager.VelriRenLog.CriticalError("ASMLOAD_UnknownItem", assembly_ini_file);

              return false;
          }

          // YES - loop successfully breaked
          break;
        }

        LogManager.VelriRenLog.Message( "ASMLOAD_Section", cSec, assembleMethod.ToString() );
        // Paired with DecLevel in the finally, so the log level is restored on early returns and
        // exceptions too.
        LogManager.VelriRenLog.Advanced.IncLevel();

        try {
          if( assembleMethod == LoadAssemblyItemType.AxReg )
          {
            // AxReg items skip LoadAssemblyItem and are never added to m_Assemblies.
            if( !LoadAssembly_AxReg( file ) ) return false;
          }
          else
          {
            if( !LoadAssemblyItem(assembly_ini_file, cSec, assembleMethod, file, twtasm, assemblyFolder) ) {
              return false;
            }
          }
          // next config section
        } catch(Exception exc) {
          LogManager.LogException(exc);
          return false;
        }
        finally {
          LogManager.VelriRenLog.Advanced.DecLevel();
        }

        // for loop
        if( i <= 0 ) break;
      }

      return true;
    }

    private bool LoadAssembly_AxReg( string file )
    {
      BRIDENIAAssemblyAxReg axReg = new BRIDENIAAssemblyAxReg();

      LogManager.VelriRenLog.Message("ASMLOAD_AxReg", file);
      LogManager.VelriRenLog.Advanced.IncLevel();
      try {
        // A null result counts as failure, and the object is kept in the list only on success.
        axReg.m_AxReg = BRIDENIAShellInstance.BRIDENIAShel3EntryPoint.AxReg(file);
        if( axReg.m_AxReg == null ) return false;
      }
      finally {
        LogManager.VelriRenLog.Advanced.DecLevel();
      }

      m_AssembliesAxRegList.AddLast(axReg);
      return true;
    }

    /// <summary>
    /// Loads one File/BRIDENIAAsm or LoadFrom item, records it by name and creates its run
    /// instance; every failure is logged and returned as false rather than thrown.
    /// </summary>
    private bool LoadAssemblyItem(string assembly_ini_file, string cSec, LoadAssemblyItemType assembleMethod, string file, string twtasm, string assemblyFolder) 
    {
      // read folder where to - default base dir of assembly ini file itself
      assemblyFolder = 
        Utility.GoUpPathEx(
          assemblyFolder,
          Utility.GetIniSetting( assembly_ini_file, cSec, "Folder"),
          Utility.GoUpPathFlags.EmptyPathProduceRootPathResult
          );

      BRIDENIAAssembly assembly = new BRIDENIAAssembly(assemblyFolder);

      switch( assembleMethod ) {
        case LoadAssemblyItemType.LoadFrom:
          LogManager.VelriRenLog.Message("ASMLOAD_Method:LoadFrom");
          try {
            assembly.m_assembly =
              System.Reflection.Assembly.LoadFrom(
                file);

          }
          catch(Exception exc) {
            LogManager.LogException(exc);
            return false;
          }
          break;

        case LoadAssemblyItemType.FileOrBRIDENIAAsm:

          // load the assembly
          try {

            LogManager.VelriRenLog.Message("ASMLOAD_Method:BRIDENIAShellAssemblyMan");

            FileInfo finfo;
            string pdbname;

            // An existing DLL named by File wins: twtasm is cleared, so a BRIDENIAAsm value in the
            // same section is ignored.
            if( file.Length > 0 ) finfo = new FileInfo(file); else finfo = null;
            if( finfo != null && finfo.Exists ) {

              // dll and pdb
              twtasm = string.Empty;

              // redirect pdb to other file?
              pdbname =
                Utility.GoUpPath(assemblyFolder, Utility.GetIniSetting( assembly_ini_file, cSec, "pdb") );
              // Without a pdb key the sibling file is used, e.g. C:\x\Foo.dll gives C:\x\Foo.pdb;
              // it is dropped to empty when that file does not exist.
              if( pdbname.Length == 0 ) {

                // default pdb file
                pdbname = Path.Combine( Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + ".pdb" );
              }

              finfo = new FileInfo(pdbname);
              if( !finfo.Exists ) {
                pdbname = string.Empty;
              }
            }
            else {

              // With no existing DLL, a File value is turned into name.twtasm beside it, unless
              // BRIDENIAAsm already named one.
              if( twtasm.Length == 0 && file.Length > 0 ) {
                // E.g. File C:\x\Foo.dll missing and no BRIDENIAAsm gives twtasm C:\x\Foo.twtasm.
                twtasm = Path.Combine( Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + ".twtasm" );
              }

              // NOT finfo.Exists and ... ->

              if( LogManager.VelriRenLog.Advanced.IsActive ) {
                // we need "load" only to say, that dll does not exist
                // but we need to log a file name. So, forward a file name, when debug
                // flag is active. (because this string is also returned in function result)
                pdbname = "load";
              }
              else {
                pdbname = string.Empty;
              }

              // pureTWTSHELL-ASSEMBLY (twtasm)
              file = string.Empty;
            }

            // The loader reports success by its return value and passes the loaded assembly back
            // through result.
            object result = null;
            if(
              !BRIDENIAShellInstance.BRIDENIAShelXEntryPoint.LoadAssembly(
                  m_Domain,
                  file, 
                  pdbname,
                  twtasm,
                  ref result )) {
                    return false;
            }

            // A result that is not an Assembly throws InvalidCastException, which the catch below
            // turns into false.
            assembly.m_assembly = (Assembly)result;

          }
          catch(Exception exc) {
            LogManager.LogException(exc);
            return false;
          }
          break;
      }

      // A duplicate name here returns false, whereas the navigator path throws.
      string cAssName = assembly.m_assembly.GetName().Name;

      if( m_Assemblies.ContainsKey(cAssName) ) {
        LogManager.VelriRenLog.CriticalError( "ASMLOAD_DuplicateName", cAssName );
        return false;
      }

      m_AssembliesList.AddLast(assembly);

      m_Assemblies.Add(cAssName, assembly);

      // create instance
      // this doesn't call Init function, to ensure that we don't have any assemblies missing
      // when we call the first Init function.
      try {
        // The run key is optional; without it the assembly is only reachable through resolve, and
        // InitializeAssemblies just logs ASMINIT_Null for it.
        string cRun = Utility.GetIniSetting( assembly_ini_file, cSec, "run");
        if( cRun.Length > 0 ) {
          assembly.m_RunInstance = System.Activator.CreateInstance(assembly.m_assembly.GetType(cRun, true));
        }
      } catch(Exception exc) {
        LogManager.LogException(exc);
        return false;
      }

      LogManager.VelriRenLog.Message( "ASMLOAD_Ok!", assembly.m_assembly.FullName.ToString() );
      return true;
    }

    // now, load the dll for all .assembly.dev files
    // due to loading dependencies, we gather access
    // to all source code and assemblies before we call
    // their functions
    public bool InitializeAssemblies( out string configView ) {
      // Stays null unless config mode is on and a run instance implements ITWTAssemblyConfig; with
      // several, the walk runs last to first, so the first-loaded one overwrites the others, e.g.
      // list A, B both configurable gives A's view.
      configView = null;

      // A second call returns true at once and leaves configView null.
      if(m_InitializeAssembliesCalled) return true;

      // Set before any work, so a failed initialisation is not retried by a later call.
      m_InitializeAssembliesCalled = true;

      // ok - we called all code initialization functions now
      try {

        LinkedListNode<BRIDENIAAssembly> node;
        // Phase 0 runs PreInit (ITWTAssemblyClass2 only) and then Init per assembly, last-loaded
        // first; phase 1 runs PostInit in the same order, so every Init finishes before any
        // PostInit. A false result or an exception stops both phases and returns false.
        for(int phase=0; phase < 2; phase++) {
          for(node = m_AssembliesList.Last;node != null;node = node.Previous)
          {

            // call assemblies entry points
            if( node.Value.m_RunInstance is ITWTAssemblyClass ) {

              // preinit
              if( phase == 0 ) {
                if( node.Value.m_RunInstance is ITWTAssemblyClass2 ) {
                  LogManager.VelriRenLog.Message( "ASMINIT_PreInit", node.Value.m_assembly.FullName, node.Value.m_Folder );
                  LogManager.VelriRenLog.Advanced.IncLevel();
                  try {
                    ((ITWTAssemblyClass2)node.Value.m_RunInstance).PreInit(node.Value.m_Folder);
                    LogManager.VelriRenLog.Message( "ASMINIT_Ok" );
                  }
                  catch(Exception exc) {
                    LogManager.LogException(exc);
                    LogManager.VelriRenLog.Error("ASMINIT_Err", node.Value.m_assembly.FullName);
                    return false;
                  }
                  finally {
                    LogManager.VelriRenLog.Advanced.DecLevel();
                  }
                }

                LogManager.VelriRenLog.Message( "ASMINIT_Init", node.Value.m_assembly.FullName );
                LogManager.VelriRenLog.Advanced.IncLevel();
                try {
                  if( !((ITWTAssemblyClass)node.Value.m_RunInstance).Init() ) {
                    LogManager.VelriRenLog.Error("ASMINIT_Err", node.Value.m_assembly.FullName);
                    return false;
                  }
                  LogManager.VelriRenLog.Message( "ASMINIT_Ok" );
                }
                catch(Exception exc) {
                  LogManager.LogException(exc);
                  LogManager.VelriRenLog.Error("ASMINIT_Err", node.Value.m_assembly.FullName);
                  return false;
                }
                finally {
                  LogManager.VelriRenLog.Advanced.DecLevel();
                }
              }

              // postinit
              else {
                LogManager.VelriRenLog.Message( "ASMINIT_PostInit", node.Value.m_assembly.FullName );
                LogManager.VelriRenLog.Advanced.IncLevel();
                try {
                  if( !((ITWTAssemblyClass)node.Value.m_RunInstance).PostInit() ) {
                    LogManager.VelriRenLog.Error("ASMINIT_Err", node.Value.m_assembly.FullName);
                    return false;
                  }
                  LogManager.VelriRenLog.Message( "ASMINIT_Ok" );
                }
                catch(Exception exc) {
                  LogManager.LogException(exc);
                  LogManager.VelriRenLog.Error("ASMINIT_Err", node.Value.m_assembly.FullName);
                  return false;
                }
                finally {
                  LogManager.VelriRenLog.Advanced.DecLevel();
                }
              }
            }
            else {

              if( phase == 0 ) {
                LogManager.VelriRenLog.Message( "ASMINIT_Null", node.Value.m_assembly.FullName );
              }
            }

            // The config view is read only in phase 1, after that node's PostInit has run.
            if( BRIDENIAShellInstance.Instance.ConfigMode && phase == 1 ) {
              if( node.Value.m_RunInstance is ITWTAssemblyConfig ) {
                configView = ((ITWTAssemblyConfig)node.Value.m_RunInstance).GetConfigTSFView();
              }
            }
          }
        }
      }
      catch(Exception exc) {
        LogManager.LogException(exc);
        return false;
      }

      return true;
    }

    // IDisposable
    public void Dispose() {

      // Runs in load order, the reverse of initialisation; exceptions are logged and not passed
      // on, so the remaining instances are still disposed.
      if(m_AssembliesList.Count > 0) {
        for(LinkedListNode<BRIDENIAAssembly> node = m_AssembliesList.First;node != null;node = node.Next)
        {

          if(node.Value.m_RunInstance != null && node.Value.m_RunInstance is IDisposable) {
            LogManager.VelriRenLog.Message( "ASMDONE_Begin", node.Value.m_assembly.FullName, "IDisposable.Dispose()" );
            LogManager.VelriRenLog.Advanced.IncLevel();
            try {
              ((IDisposable)node.Value.m_RunInstance).Dispose();
              LogManager.VelriRenLog.Message( "ASMDONE_Ok" );
            }
            catch(Exception exc) {
              LogManager.LogException(exc);
            }
            finally {
              LogManager.VelriRenLog.Advanced.DecLevel();
            }
          }
          else {
            // Also logged for an instance that exists but is not IDisposable.
            LogManager.VelriRenLog.Message( "ASMDONE_Null", node.Value.m_assembly.FullName );
          }
        }
      }

      // Cleared so a second Dispose does nothing for these entries; m_Assemblies is left as it is.
      m_AssembliesList.Clear();
      
      if(m_AssembliesAxRegList.Count > 0) {

        LogManager.VelriRenLog.Message("ASMLOAD_AxRegDispose");
        LogManager.VelriRenLog.Advanced.IncLevel();
        try {

          for(LinkedListNode<BRIDENIAAssemblyAxReg> node = m_AssembliesAxRegList.First;node != null;node = node.Next)
          {
            if(node.Value.m_AxReg != null) {
              try {
                // Only COM objects are released; any other object is simply dropped from the
                // entry.
                if (Marshal.IsComObject(node.Value.m_AxReg)) Marshal.FinalReleaseComObject(node.Value.m_AxReg);
                node.Value.m_AxReg = null;
              }
              catch(Exception exc) {
                LogManager.LogException(exc);
              }
            }
          }
        }
        finally {
          LogManager.VelriRenLog.Advanced.DecLevel();
        }
      }

      m_AssembliesAxRegList.Clear();
    }

    // return loaded ".assembly.dev" assembly
    public System.Reflection.Assembly GetBRIDENIAShellAssemblyExt(string assemblyName) {
      // Lookup ignores case and returns null for an unknown name; Domain_AssemblyResolve relies on
      // that null.
      if(m_Assemblies.ContainsKey(assemblyName))
        return m_Assemblies[assemblyName].m_assembly;
      return null;
    }
  }

}
