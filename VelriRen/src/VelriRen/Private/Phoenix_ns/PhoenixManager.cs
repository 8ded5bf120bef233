/*
 * Holds the one active Phoenix host and creates it in RunPhoenix. When licstate is true, it
 * creates a full Phoenix if the main module's Phoenix data opens and returns -1 if not; when
 * licstate is false, it creates a banner control. A call while an instance exists returns -1 with
 * null events. On disposal the handler releases all PhoenixData and clears the slot so RunPhoenix
 * can run again.
 */
using System;
using VelriRen.Private.Phoenix_ns;
using static VelriRen.Private.BRIDENIAShellInstance;
using VelriRen;
using WelvoVan;

namespace VelriRen.Private.Phoenix_ns
{
    internal class PhoenixManager
    {
		private static PhoenixBase m_Instance;

        public static PhoenixBase Instance
        {
            get { return m_Instance; }
        }

        private PhoenixManager()
        {
        }

        /// <summary>
        /// Any exception is logged and rethrown unchanged.
        /// </summary>
        public static int RunPhoenix(bool licstate, string PhoenixIni, Phoenix_Support support, out IPhoenix_Events events)
        {
			try
			{
				if (m_Instance != null)
				{
					events = null;
					return (-1);
				}

				if (licstate)
				{
					PhoenixData ph = PhoenixData.OpenMainModulePhoenixData(BRIDENIAShellObject.GetMainATSName());
					if (ph.State != PhoenixData.DataOpenState.Ok)
					{
						events = null;
						return (-1);
					}

					m_Instance = new Phoenix();
				}
				else
				{
					m_Instance = new PhoenixBannerCtl();
				}

				m_Instance.Disposed += new EventHandler(Intance_Disposed);
				events = m_Instance;

				return (m_Instance.Run(licstate, PhoenixIni, support));
			}
			catch (Exception ex)
			{
				LogManager.LogException(ex);
				throw;
			}
        }

		private static void Intance_Disposed(object sender, EventArgs e)
		{
			m_Instance.Disposed -= new EventHandler(Intance_Disposed);
            PhoenixData.DisposeAll();
			m_Instance = null;
		}

        public static void OnDisplayPanelResize()
        {
            if (m_Instance != null)
                m_Instance.OnDisplayPanelResize();
        }
    }
}
