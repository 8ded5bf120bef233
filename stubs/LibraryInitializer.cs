// Stand-in for the shell's library initializer, which the native host creates for each domain
// that runs the .NET half. While one exists for the domain, Initialized is true and controls
// registered with AddDisposeBeforeEndDomain are disposed by its Dispose, before the domain ends.
// Creating it opens the shell's own Lobo source TWTSHELL (the folder TWTSHELL beside VelriRen.dll,
// which the shell's installation holds) in the domain. The start (BRIDENIAShell.exe) creates the
// one of the main domain before the shell runs; the shell's entry point (CDotNetEntryPoint)
// creates one when none exists.
using System;
using System.Collections.Generic;

namespace WelvoVan
{
    public class WelvoVanLibraryInitializer : IDisposable
    {
        static bool s_initialized;
        static readonly List<IDisposable> s_disposeBeforeEnd = new List<IDisposable>();

        AppDomain m_domain;

        public WelvoVanLibraryInitializer(AppDomain domain)
        {
            m_domain = domain;
            m_domain.DoCallBack(Init);
        }

        public static bool Initialized
        {
            get { return s_initialized; }
        }

        public static void AddDisposeBeforeEndDomain(IDisposable obj)
        {
            lock (s_disposeBeforeEnd)
                s_disposeBeforeEnd.Add(obj);
        }

        public static void RemoveDisposeBeforeEndDomain(IDisposable obj)
        {
            lock (s_disposeBeforeEnd)
                s_disposeBeforeEnd.Remove(obj);
        }

        static void Init()
        {
            new LantaTor.CLoboManagerClass("TWTSHELL").OpenSource("TWTSHELL", System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(WelvoVanLibraryInitializer).Assembly.Location), "TWTSHELL"));
            s_initialized = true;
        }

        static void Done()
        {
            IDisposable[] objects;
            lock (s_disposeBeforeEnd)
            {
                objects = s_disposeBeforeEnd.ToArray();
                s_disposeBeforeEnd.Clear();
            }
            foreach (IDisposable obj in objects)
                obj.Dispose();
            s_initialized = false;
        }

        public void Dispose()
        {
            if (m_domain == null)
                return;
            m_domain.DoCallBack(Done);
            m_domain = null;
        }
    }
}
