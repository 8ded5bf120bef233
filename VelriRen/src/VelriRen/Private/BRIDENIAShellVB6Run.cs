/*
 * Lets a COM caller start the shell inside a separate AppDomain and then drive it.
 * IVB6RunHostOwner_Init creates the domain and builds a BRIDENIAShellVB6RunHost in it. It then
 * runs three steps in a fixed order: prepare assembly loading, build the WelvoVan initializer, and
 * create the shell instance, which also hands the host back to the caller's callback. The caller
 * then sets the host's properties and calls Run, Idle and Done on it. IVB6RunHostOwner_Done
 * disposes the initializer. Failures are shown in a message box and reported as false.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;
using VelriRen;
using System.Runtime.Remoting;
using System.Reflection;
using System.Security.Policy;
using WelvoVan;

namespace VelriRen.Private
{
    [ComVisible(true)]
    public class BRIDENIAShellVB6Run : IVB6RunHostOwner
    {
        #region Host Owner

        /// <summary>
        /// A non-null value means Init has already run, so a second call returns false.
        /// IVB6RunHostOwner_Done clears it, which lets a later Init pass that check again.
        /// </summary>
        AppDomain m_BRIDENIAShellAppDomain = null;
        /// <summary>
        /// Built between the host's two init calls and disposed in IVB6RunHostOwner_Done.
        /// </summary>
        WelvoVanLibraryInitializer m_WelvoVanLibraryInitializer = null;

        bool IVB6RunHostOwner.IVB6RunHostOwner_Init(string BRIDENIAShellFolder, IVB6RunHostCallback callback)
        {
            try
            {
                if (m_BRIDENIAShellAppDomain != null)
                {
                    return false;
                }

                // Create only once!!
                // If you create it twice - it crashes
                //
                m_BRIDENIAShellAppDomain = AppDomain.CreateDomain("BRIDENIAShellDotNet_VB6Run_Host_08FE39A2961A");

                //
                // Create the remote object
                //
                ObjectHandle instance_handle = m_BRIDENIAShellAppDomain.CreateInstanceFrom(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName,
                    typeof(BRIDENIAShellVB6RunHost).FullName);

                // The host derives from MarshalByRefObject, so Unwrap gives a proxy, and every
                // call below runs inside the new domain.
                BRIDENIAShellVB6RunHost instance = (BRIDENIAShellVB6RunHost)instance_handle.Unwrap();

                // The order matters. The resolver and folder must exist in the new domain before
                // the initializer loads anything, and the shell instance is only created after the
                // library is initialized.
                instance.BeforeWelvoVanLibraryInit(BRIDENIAShellFolder);
                m_WelvoVanLibraryInitializer = new WelvoVanLibraryInitializer(m_BRIDENIAShellAppDomain);
                instance.AfterWelvoVanLibraryInit(callback);

                return true;
            }
            catch (Exception e)
            {
                // Any failure during setup is shown to the user and turned into a false result
                // rather than thrown back to COM.
                MessageBox.Show(e.ToString());
                return false;
            }
            finally
            {
                try
                {
                    // The callback's runtime wrapper is released on every path, including success.
                    // It was already invoked by AfterWelvoVanLibraryInit, and release errors are
                    // swallowed.
                    if (callback != null && Marshal.IsComObject(callback)) Marshal.ReleaseComObject(callback);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Any exception is shown in a message box and is not passed back to the COM caller.
        /// </summary>
        void IVB6RunHostOwner.IVB6RunHostOwner_Done()
        {
            try
            {
                if (m_WelvoVanLibraryInitializer != null)
                {
                    m_WelvoVanLibraryInitializer.Dispose();
                    m_WelvoVanLibraryInitializer = null;
                }

                // Only the reference is dropped, so the next Init will create a fresh domain.
                m_BRIDENIAShellAppDomain = null;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Lives in the created domain and is reached only through a proxy. Its property pairs are
        /// read once, when Run builds the run parameters.
        /// </summary>
        [ComVisible(true)]
        public class BRIDENIAShellVB6RunHost : MarshalByRefObject, IVB6RunHost
        {
            /// <summary>
            /// Set by AfterWelvoVanLibraryInit and cleared by Done. Run and Idle dereference it, so
            /// calling them before init or after Done throws, and the throw ends up in their catch
            /// blocks.
            /// </summary>
            private BRIDENIAShellInstanceBase m_instance = null;

            #region IVB6RunHost Members

            /// <summary>
            /// These backing fields start as false or empty strings, and the put_ methods may store
            /// null in the string fields.
            /// </summary>
            private bool _DebugMode = false;
            private string _DebugPassword = string.Empty;
            private string _RDRParam = string.Empty;
            private string _RDRCaption = string.Empty;
            private bool _AlwaysDemo = false;

            bool IVB6RunHost.DebugMode()
            {
                return _DebugMode;
            }
            void IVB6RunHost.put_DebugMode(bool val)
            {
                _DebugMode = val;
            }
            string IVB6RunHost.DebugPassword()
            {
                return _DebugPassword;
            }
            void IVB6RunHost.put_DebugPassword(string val)
            {
                _DebugPassword = val;
            }
            string IVB6RunHost.RDRParam()
            {
                return _RDRParam;
            }
            void IVB6RunHost.put_RDRParam(string val)
            {
                _RDRParam = val;
            }
            string IVB6RunHost.RDRCaption()
            {
                return _RDRCaption;
            }
            void IVB6RunHost.put_RDRCaption(string val)
            {
                _RDRCaption = val;
            }
            bool IVB6RunHost.AlwaysDemo()
            {
                return _AlwaysDemo;
            }
            void IVB6RunHost.put_AlwaysDemo(bool val)
            {
                _AlwaysDemo = val;
            }

            /// <summary>
            /// Runs in the host domain, so the visual style and ToolStrip settings below affect
            /// that domain's Windows Forms state.
            /// </summary>
            internal void BeforeWelvoVanLibraryInit(string BRIDENIAShellFolder)
            {
                //
                // Enable visual styles
                //
                ToolStripManager.VisualStylesEnabled = false;
                ToolStripManager.Renderer = new ToolStripProfessionalRenderer();
                Application.EnableVisualStyles();

                // Stored for the resolver below, which builds every probe path from it.
                m_BRIDENIAShellFolder = string.Copy(BRIDENIAShellFolder);
                // This hooks the host domain's resolve event, because CurrentDomain here is the
                // domain the proxy forwards to.
                AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
            }

            private string m_BRIDENIAShellFolder;
            private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
            {
                try
                {
                    AssemblyName assemblyName = new AssemblyName(args.Name);

                    string path = m_BRIDENIAShellFolder + @"\DotNetRealms\" + assemblyName.Name + ".dll";

                    return Assembly.LoadFrom(path);
                }
                catch
                {
                    return null;
                }
            }

            internal void AfterWelvoVanLibraryInit(IVB6RunHostCallback callback)
            {
                //
                // Shell base initialization
                // From now on we are ready to use the BRIDENIAShell library.
                //
                m_instance = BRIDENIAShellInstanceBase.CreateInstance();
                // Passing this host to the callback lets the COM caller set properties and call
                // Run, Idle and Done.
                callback.IVB6RunHostCallback_Callback(this);
            }
            
            /// <summary>
            /// Copies the current property values into a fresh RunParams_t, marked as a VB6 run,
            /// and returns the result of Run_Init.
            /// </summary>
            bool IVB6RunHost.Run(Object DebugForm, string ATSModule)
            {
                try
                {
                    BRIDENIAShellInstanceBase.RunParams_t runParams = new BRIDENIAShellInstanceBase.RunParams_t();

                    runParams._VB6Run = true;

                    runParams._VB6RunDebugForm = DebugForm;
                    runParams.ATSModule = ATSModule;
                    runParams.DebugMode = _DebugMode;
                    // A null string leaves the RunParams_t default in place instead of overwriting
                    // it.
                    if (_DebugPassword != null)
                    {
                        runParams.DebugPassword = _DebugPassword;
                    }
                    if (_RDRParam != null)
                    {
                        runParams.RDRParam = _RDRParam;
                    }
                    if (_RDRCaption != null)
                    {
                        runParams.RDRCaption = _RDRCaption;
                    }
                    runParams.AlwaysDemo = _AlwaysDemo;

                    if (!m_instance.Run_Init(runParams))
                    {
                        return false;
                    }

                    return true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    return false;
                }
            }

            /// <summary>
            /// Forwards Run_Idle's result. An exception, including one raised because Done has
            /// already cleared the instance, is shown and gives false.
            /// </summary>
            bool IVB6RunHost.Idle()
            {
                try
                {
                    return m_instance.Run_Idle();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                    return false;
                }
            }

            /// <summary>
            /// The null check makes repeated calls harmless. The instance is cleared only after
            /// Run_Done returns without throwing.
            /// </summary>
            void IVB6RunHost.Done()
            {
                try
                {
                    if (m_instance != null)
                    {
                        m_instance.Run_Done();
                        m_instance = null;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }
            }

            #endregion
        }
    }
}
