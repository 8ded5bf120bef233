/*
 * Wraps a COM connection point container. Adding a handler to any of the eight events takes the
 * object's monitor and calls Connect, which on first use finds the connection point for a fixed
 * IID and advises a new sink helper. The handler is then attached to that helper and the shared
 * count is raised. Removing a handler detaches it and lowers the count. At zero or below,
 * Disconnect unadvises with the helper's cookie and drops both the point and the helper, so the
 * next add connects afresh.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VelriRen.Private.TWTSHELM
{
    /// <summary>
    /// Owns the connection to the source control. It connects lazily on the first subscription to
    /// any of its events and disconnects when the count of subscriptions drops back to zero.
    /// </summary>
    internal class __BRIDENIAShellModulesTreeCtrl_EventProvider : __BRIDENIAShellModulesTreeCtrl_Event, IDisposable
	{
		IConnectionPointContainer ConnectionPointContainer;
		private IConnectionPoint ConnectionPoint;
		private __BRIDENIAShellModulesTreeCtrl_SinkHelper EventSinkHelper;
		/// <summary>
		/// The events share one count. The connection is kept while any subscription to any of
		/// them remains.
		/// </summary>
		int ConnectionCount;

		private __BRIDENIAShellModulesTreeCtrl_EventProvider(Object CPContainer)
		{
			// The cast throws when the given object does not implement IConnectionPointContainer.
			ConnectionPointContainer = (IConnectionPointContainer)CPContainer;
		}

		~__BRIDENIAShellModulesTreeCtrl_EventProvider()
		{
			Disconnect();
			ConnectionPointContainer = null;
		}

		void IDisposable.Dispose()
		{
			Disconnect();
			ConnectionPointContainer = null;
			// The disconnect is already done, so the finalizer need not run.
			GC.SuppressFinalize(this);
		}

		private void Connect()
		{
			Guid IID_Dest;

			if(this.ConnectionPoint == null)
			{
				// The count restarts with each new connection, so it counts only the handlers
				// attached to this helper.
				this.ConnectionCount = 0;
				IID_Dest = new Guid("282A746A-3601-40C9-99A6-1A83DFB3A9DB");
				this.ConnectionPointContainer.FindConnectionPoint(ref IID_Dest,out this.ConnectionPoint);
				this.EventSinkHelper = new __BRIDENIAShellModulesTreeCtrl_SinkHelper();
				// Advise writes the cookie into the helper, and Disconnect later passes it to
				// Unadvise.
				this.ConnectionPoint.Advise(this.EventSinkHelper,out this.EventSinkHelper.Cookie);
			}
			return;
		}

		private void Disconnect()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(this.EventSinkHelper != null)
				{
					// Without a helper nothing was advised, so only the fields are cleared.
					this.ConnectionPoint.Unadvise(this.EventSinkHelper.Cookie);
				}
				this.ConnectionPoint = null;
				this.EventSinkHelper = null;
			}
			catch
			{
			}
			System.Threading.Monitor.Exit(this);
		}

		private void CheckDisconnect()
		{
			this.ConnectionCount--;
			// Example: two handlers added give a count of 2. Removing one leaves 1 and keeps the
			// connection. Removing the other gives 0 and disconnects.
			if(this.ConnectionCount <= 0)
			{
				Disconnect();
			}
			return;
		}

		/// <summary>
		/// Every event subscribes the same way: connect first, attach to the sink, count.
		/// </summary>
		private void Subscribe(Action attach)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Connect must come first, because the attach lambda dereferences EventSinkHelper,
				// which is null until connected.
				Connect();
				attach();
				// The count rises only after attach succeeds. An exception skips it and is
				// swallowed.
				this.ConnectionCount++;
			}
			catch
			{
			}
			System.Threading.Monitor.Exit(this);
		}

		private void Unsubscribe(Action detach)
		{
			// With no helper, a remove does nothing and the count is untouched.
			if(this.EventSinkHelper != null)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					detach();
					CheckDisconnect();
				}
				catch
				{
				}
				System.Threading.Monitor.Exit(this);
			}
		}

		event __BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler __BRIDENIAShellModulesTreeCtrl_Event.SetStatusText
		{
			// Each accessor passes a lambda that touches one delegate field of the helper, so
			// locking, connecting and counting stay in Subscribe and Unsubscribe.
			add { Subscribe(() => this.EventSinkHelper.SetStatusTextDelegate += value); }
			remove { Unsubscribe(() => this.EventSinkHelper.SetStatusTextDelegate -= value); }
		}

		event __BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler __BRIDENIAShellModulesTreeCtrl_Event.ItemDblClick
		{
			add { Subscribe(() => this.EventSinkHelper.ItemDblClickDelegate += value); }
			remove { Unsubscribe(() => this.EventSinkHelper.ItemDblClickDelegate -= value); }
		}

		event __BRIDENIAShellModulesTreeCtrl_ScanEventHandler __BRIDENIAShellModulesTreeCtrl_Event.Scan
		{
			add { Subscribe(() => this.EventSinkHelper.ScanDelegate += value); }
			remove { Unsubscribe(() => this.EventSinkHelper.ScanDelegate -= value); }
		}

		event __BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler __BRIDENIAShellModulesTreeCtrl_Event.UpdateAfterRescan
		{
			add { Subscribe(() => this.EventSinkHelper.UpdateAfterRescanDelegate += value); }
			remove { Unsubscribe(() => this.EventSinkHelper.UpdateAfterRescanDelegate -= value); }
		}

		event __BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler __BRIDENIAShellModulesTreeCtrl_Event.BeforeRescan
		{
			add { Subscribe(() => this.EventSinkHelper.BeforeRescanDelegate += value); }
			remove { Unsubscribe(() => this.EventSinkHelper.BeforeRescanDelegate -= value); }
		}

		event __BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler __BRIDENIAShellModulesTreeCtrl_Event.SetStatusText2
		{
			add { Subscribe(() => this.EventSinkHelper.SetStatusText2Delegate += value); }
			remove { Unsubscribe(() => this.EventSinkHelper.SetStatusText2Delegate -= value); }
		}

		event __BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler __BRIDENIAShellModulesTreeCtrl_Event.SetStatusText3
		{
			add { Subscribe(() => this.EventSinkHelper.SetStatusText3Delegate += value); }
			remove { Unsubscribe(() => this.EventSinkHelper.SetStatusText3Delegate -= value); }
		}

		event __BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler __BRIDENIAShellModulesTreeCtrl_Event.SetStatusText4
		{
			add { Subscribe(() => this.EventSinkHelper.SetStatusText4Delegate += value); }
			remove { Unsubscribe(() => this.EventSinkHelper.SetStatusText4Delegate -= value); }
		}
	}
}
