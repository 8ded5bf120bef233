/*
 * Turns COM connection-point callbacks from a source object into .NET delegate calls. The sink
 * helper implements the callback interface, and each of its four callbacks invokes the delegate
 * list stored for it, if there is one. The event provider wraps the source's
 * IConnectionPointContainer. The first subscription to any of its four events finds the connection
 * point, creates a single sink shared by all four events, and calls Advise. Later subscriptions
 * only add handlers to that sink. A counter shared by all four events tracks subscriptions, and
 * when removals bring it to zero the sink is unadvised and dropped; Dispose and the finalizer
 * disconnect as well.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VelriRen.Private.TWTSHELM
{
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM sees this
    /// object only through the callback interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
	internal class __BRIDENIAShellInfoResTreeCtrl_SinkHelper : __BRIDENIAShellInfoResTreeCtrl
	{
		/// <summary>
		/// Filled by Advise in the provider's Connect and later passed to Unadvise to end this
		/// sink's connection.
		/// </summary>
		public int Cookie;

        /// <summary>
        /// Holds every handler for this callback as one multicast delegate; it is null when nobody
        /// is subscribed.
        /// </summary>
        private __BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler __LastSelectionChangedDelegate = null;

		/// <summary>
		/// Adds and removes handlers without a lock. Each loop reads the current list, builds a new
		/// one, and publishes it only if the field still holds the list it read. Example: threads
		/// adding A and B both read null; one publishes A, the other's compare fails, and it
		/// retries and publishes A+B.
		/// </summary>
		public event __BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler LastSelectionChangedDelegate
		{
			add
			{
				__BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler oldEventHandler;
				__BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__LastSelectionChangedDelegate;
					// Combine with a null old list returns value by itself, so the first
					// subscriber does not need a special case.
					newEventHandler = (__BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__LastSelectionChangedDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler oldEventHandler;
				__BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__LastSelectionChangedDelegate;
					// Remove returns null when the last handler goes, which returns the field to
					// its empty state. Removing a handler that is not in the list leaves the list
					// unchanged.
					newEventHandler = (__BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__LastSelectionChangedDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		/// <summary>
		/// Replaces the whole invocation list by direct assignment, outside the compare-and-swap
		/// loop, so it discards any handlers the event added.
		/// </summary>
		public void Set_LastSelectionChangedDelegate(__BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler deleg)
		{
			this.__LastSelectionChangedDelegate = deleg;
		}

        /// <summary>
        /// Uses delegate equality, which compares invocation lists, so this is true only when the
        /// stored list matches deleg as a whole.
        /// </summary>
        public bool Is_LastSelectionChangedDelegate(__BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler deleg)
		{
			return this.__LastSelectionChangedDelegate == deleg;
		}

        public void Clear_LastSelectionChangedDelegate()
		{
			this.__LastSelectionChangedDelegate = null;
		}

        /// <summary>
        /// Called by the COM source. Handlers run only when at least one is subscribed.
        /// LastSelection is passed by ref, so a value a handler writes goes back to the caller, and
        /// each later handler sees the value the earlier one left.
        /// </summary>
        void __BRIDENIAShellInfoResTreeCtrl.LastSelectionChanged(ref string LastSelection)
		{
			if(this.__LastSelectionChangedDelegate != null)
			{
                this.__LastSelectionChangedDelegate(ref LastSelection);
			}
			return;
		}

		/// <summary>
		/// Same storage and add/remove scheme as the LastSelectionChanged delegate above, for the
		/// SetStatusText callback.
		/// </summary>
		private __BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler __SetStatusTextDelegate = null;

		public event __BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler SetStatusTextDelegate
		{
			add
			{
				__BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler oldEventHandler;
				__BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusTextDelegate;
					newEventHandler = (__BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusTextDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler oldEventHandler;
				__BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusTextDelegate;
					newEventHandler = (__BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusTextDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_SetStatusTextDelegate(__BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler deleg)
		{
			this.__SetStatusTextDelegate = deleg;
		}

        public bool Is_SetStatusTextDelegate(__BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler deleg)
		{
			return this.__SetStatusTextDelegate == deleg;
		}

        public void Clear_SetStatusTextDelegate()
		{
			this.__SetStatusTextDelegate = null;
		}

        /// <summary>
        /// text is passed by ref, so a handler can change the string that is returned to the COM
        /// caller.
        /// </summary>
        void __BRIDENIAShellInfoResTreeCtrl.SetStatusText(ref string text)
		{
			if(this.__SetStatusTextDelegate != null)
			{
                this.__SetStatusTextDelegate(ref text);
			}
			return;
		}

		/// <summary>
		/// Same storage and add/remove scheme, for the parameterless DblClick callback.
		/// </summary>
		private __BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler __DblClickDelegate = null;

		public event __BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler DblClickDelegate
		{
			add
			{
				__BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler oldEventHandler;
				__BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__DblClickDelegate;
					newEventHandler = (__BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__DblClickDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler oldEventHandler;
				__BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__DblClickDelegate;
					newEventHandler = (__BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__DblClickDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_DblClickDelegate(__BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler deleg)
		{
			this.__DblClickDelegate = deleg;
		}

        public bool Is_DblClickDelegate(__BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler deleg)
		{
			return this.__DblClickDelegate == deleg;
		}

        public void Clear_DblClickDelegate()
		{
			this.__DblClickDelegate = null;
		}

        void __BRIDENIAShellInfoResTreeCtrl.DblClick()
		{
			if(this.__DblClickDelegate != null)
			{
                this.__DblClickDelegate();
			}
			return;
		}

		/// <summary>
		/// Same storage and add/remove scheme, for the OkEnabledChanged callback.
		/// </summary>
		private __BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler __OkEnabledChangedDelegate = null;

		public event __BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler OkEnabledChangedDelegate
		{
			add
			{
				__BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler oldEventHandler;
				__BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__OkEnabledChangedDelegate;
					newEventHandler = (__BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__OkEnabledChangedDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler oldEventHandler;
				__BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__OkEnabledChangedDelegate;
					newEventHandler = (__BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__OkEnabledChangedDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_OkEnabledChangedDelegate(__BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler deleg)
		{
			this.__OkEnabledChangedDelegate = deleg;
		}

        public bool Is_OkEnabledChangedDelegate(__BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler deleg)
		{
			return this.__OkEnabledChangedDelegate == deleg;
		}

        public void Clear_OkEnabledChangedDelegate()
		{
			this.__OkEnabledChangedDelegate = null;
		}

        /// <summary>
        /// ok is passed by value, so handlers cannot send a change back to the caller.
        /// </summary>
        void __BRIDENIAShellInfoResTreeCtrl.OkEnabledChanged(bool ok)
		{
			if(this.__OkEnabledChangedDelegate != null)
			{
                this.__OkEnabledChangedDelegate(ok);
			}
			return;
		}

	}

    /// <summary>
    /// Exposes the four callbacks as .NET events. It opens the COM connection on the first
    /// subscription and closes it when the subscription count drops to zero. Every accessor and
    /// Disconnect lock on this instance.
    /// </summary>
    internal class __BRIDENIAShellInfoResTreeCtrl_EventProvider : __BRIDENIAShellInfoResTreeCtrl_Event, IDisposable
	{
		/// <summary>
		/// Source object taken from the constructor argument; Connect looks up the connection point
		/// through it.
		/// </summary>
		IConnectionPointContainer ConnectionPointContainer;
		private IConnectionPoint ConnectionPoint;
		/// <summary>
		/// The one sink shared by all four events. It is null before the first subscription and
		/// after Disconnect, and the remove accessors check that null.
		/// </summary>
		private __BRIDENIAShellInfoResTreeCtrl_SinkHelper EventSinkHelper;
		/// <summary>
		/// Counts subscriptions across all four events together, not per event.
		/// </summary>
		int ConnectionCount;

		/// <summary>
		/// The cast fails with InvalidCastException if CPContainer does not implement
		/// IConnectionPointContainer.
		/// </summary>
		private __BRIDENIAShellInfoResTreeCtrl_EventProvider(Object CPContainer)
		{
			ConnectionPointContainer = (IConnectionPointContainer)CPContainer;
		}

		/// <summary>
		/// Runs only if Dispose was not called, because Dispose suppresses finalization.
		/// </summary>
		~__BRIDENIAShellInfoResTreeCtrl_EventProvider()
		{
			Disconnect();
			ConnectionPointContainer = null;
		}

		void IDisposable.Dispose()
		{
			Disconnect();
			ConnectionPointContainer = null;
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns at once while a connection point is held, so only the first subscription, or the
		/// first one after a Disconnect, does the COM lookup and Advise.
		/// </summary>
		private void Connect()
		{
			Guid IID_Dest;

			if(this.ConnectionPoint == null)
			{
				// Resets the count because a new connection starts with no subscribers. The add
				// accessor that called this method increments it afterwards.
				this.ConnectionCount = 0;
				// Interface id of the callback interface whose connection point is requested.
				IID_Dest = new Guid("366AC70A-78B7-471F-BDB3-6F34987975D6");
				this.ConnectionPointContainer.FindConnectionPoint(ref IID_Dest,out this.ConnectionPoint);
				this.EventSinkHelper = new __BRIDENIAShellInfoResTreeCtrl_SinkHelper();
				// Registers the new sink with the source and writes the returned cookie straight
				// into the sink, where Disconnect reads it.
				this.ConnectionPoint.Advise(this.EventSinkHelper,out this.EventSinkHelper.Cookie);
			}
			return;
		}

		/// <summary>
		/// Unadvises only if a sink exists, then clears both references so the next Connect starts
		/// fresh. Any exception is caught and discarded, and the lock is released in every case.
		/// </summary>
		private void Disconnect()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if(this.EventSinkHelper != null)
				{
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

		/// <summary>
		/// Example: two adds give a count of 2. The first remove leaves 1 and the connection stays
		/// open; the second remove leaves 0 and Disconnect runs. Every remove decrements, whether
		/// or not it matched a handler.
		/// </summary>
		private void CheckDisconnect()
		{
			this.ConnectionCount--;
			if(this.ConnectionCount <= 0)
			{
				Disconnect();
			}
			return;
		}

        /// <summary>
        /// The add accessor connects if needed, adds the handler to the sink, then counts it. If
        /// Connect throws, the exception is caught, the count is not raised, and the handler is not
        /// added. The remove accessor works only while a sink exists.
        /// </summary>
        event __BRIDENIAShellInfoResTreeCtrl_LastSelectionChangedEventHandler __BRIDENIAShellInfoResTreeCtrl_Event.LastSelectionChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					Connect();
					this.EventSinkHelper.LastSelectionChangedDelegate += value;
					this.ConnectionCount++;
				}
				catch
				{
				}
				System.Threading.Monitor.Exit(this);
			}
			remove
			{
				if(this.EventSinkHelper != null)
				{
					System.Threading.Monitor.Enter(this);
					try
					{
						this.EventSinkHelper.LastSelectionChangedDelegate -= value;
						CheckDisconnect();
					}
					catch
					{
					}
					System.Threading.Monitor.Exit(this);
				}
			}
		}

        /// <summary>
        /// Same connect-and-count pattern as LastSelectionChanged, for SetStatusText.
        /// </summary>
        event __BRIDENIAShellInfoResTreeCtrl_SetStatusTextEventHandler __BRIDENIAShellInfoResTreeCtrl_Event.SetStatusText
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					Connect();
					this.EventSinkHelper.SetStatusTextDelegate += value;
					this.ConnectionCount++;
				}
				catch
				{
				}
				System.Threading.Monitor.Exit(this);
			}
			remove
			{
				if(this.EventSinkHelper != null)
				{
					System.Threading.Monitor.Enter(this);
					try
					{
						this.EventSinkHelper.SetStatusTextDelegate -= value;
						CheckDisconnect();
					}
					catch
					{
					}
					System.Threading.Monitor.Exit(this);
				}
			}
		}

        /// <summary>
        /// Same connect-and-count pattern, for DblClick.
        /// </summary>
        event __BRIDENIAShellInfoResTreeCtrl_DblClickEventHandler __BRIDENIAShellInfoResTreeCtrl_Event.DblClick
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					Connect();
					this.EventSinkHelper.DblClickDelegate += value;
					this.ConnectionCount++;
				}
				catch
				{
				}
				System.Threading.Monitor.Exit(this);
			}
			remove
			{
				if(this.EventSinkHelper != null)
				{
					System.Threading.Monitor.Enter(this);
					try
					{
						this.EventSinkHelper.DblClickDelegate -= value;
						CheckDisconnect();
					}
					catch
					{
					}
					System.Threading.Monitor.Exit(this);
				}
			}
		}

        /// <summary>
        /// Same connect-and-count pattern, for OkEnabledChanged.
        /// </summary>
        event __BRIDENIAShellInfoResTreeCtrl_OkEnabledChangedEventHandler __BRIDENIAShellInfoResTreeCtrl_Event.OkEnabledChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					Connect();
					this.EventSinkHelper.OkEnabledChangedDelegate += value;
					this.ConnectionCount++;
				}
				catch
				{
				}
				System.Threading.Monitor.Exit(this);
			}
			remove
			{
				if(this.EventSinkHelper != null)
				{
					System.Threading.Monitor.Enter(this);
					try
					{
						this.EventSinkHelper.OkEnabledChangedDelegate -= value;
						CheckDisconnect();
					}
					catch
					{
					}
					System.Threading.Monitor.Exit(this);
				}
			}
		}

	}

}
