/*
 * Receives the eight callbacks of a COM callback interface and passes each one to a .NET delegate
 * list kept for that callback. Each callback has the same four parts: a private delegate field, a
 * public event whose add and remove update the field with a lock-free compare-and-swap loop,
 * Set/Is/Clear helpers that read or overwrite the field directly, and the explicit interface
 * method that invokes the field only when it is not null. The callbacks share no state except the
 * Cookie field, and none depends on another's order of calls. BeforeRescan takes its flag by ref,
 * so it is the one callback whose handlers can send a value back to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VelriRen.Private.TWTSHELM
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated; COM reaches this object only
    /// through the callback interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
	internal class __BRIDENIAShellModulesTreeCtrl_SinkHelper : __BRIDENIAShellModulesTreeCtrl
	{
		/// <summary>
		/// Holds the connection cookie that an Advise call on this sink returns, so the same sink
		/// can later be unadvised with it.
		/// </summary>
		public int Cookie;

        /// <summary>
        /// Multicast delegate holding every SetStatusText handler, or null when there are none; all
        /// four members of this group read or write only this field.
        /// </summary>
        private __BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler __SetStatusTextDelegate = null;

		/// <summary>
		/// Lock-free subscribe and unsubscribe: each pass reads the field, builds a new list, and
		/// stores it only if the field is still the list that was read, retrying otherwise.
		/// Example: if another thread stores a list between the read and the compare, the compare
		/// fails and this pass rebuilds from the newer list, so neither handler is lost.
		/// </summary>
		public event __BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler SetStatusTextDelegate
		{
			add
			{
				__BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusTextDelegate;
					// When the old list is null, Combine returns value by itself, so the first
					// subscription works the same as later ones.
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusTextDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusTextDelegate;
					// Remove returns null after the last handler goes, so the callback below skips
					// invocation again. Removing a handler that was never added leaves the list
					// unchanged.
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusTextDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		/// <summary>
		/// Overwrites the whole list with a plain assignment, replacing anything added through the
		/// event and bypassing the compare-and-swap loop.
		/// </summary>
		public void Set_SetStatusTextDelegate(__BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler deleg)
		{
			this.__SetStatusTextDelegate = deleg;
		}

        /// <summary>
        /// Delegate equality compares whole invocation lists, so this is true only when the stored
        /// list equals deleg exactly, and also when both are null.
        /// </summary>
        public bool Is_SetStatusTextDelegate(__BRIDENIAShellModulesTreeCtrl_SetStatusTextEventHandler deleg)
		{
			return this.__SetStatusTextDelegate == deleg;
		}

        /// <summary>
        /// Drops every handler at once; later SetStatusText callbacks do nothing until a handler is
        /// added again.
        /// </summary>
        public void Clear_SetStatusTextDelegate()
		{
			this.__SetStatusTextDelegate = null;
		}

        /// <summary>
        /// Called by the COM source. Arguments pass straight through by value, so handlers cannot
        /// return anything to the caller. With no handlers the call returns without doing anything.
        /// </summary>
        void __BRIDENIAShellModulesTreeCtrl.SetStatusText(string text, bool EnableNext)
		{
			if(this.__SetStatusTextDelegate != null)
			{
                this.__SetStatusTextDelegate(text, EnableNext);
			}
			return;
		}

        /// <summary>
        /// Same per-callback storage and add/remove scheme as SetStatusText, for SetStatusText2.
        /// </summary>
        private __BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler __SetStatusText2Delegate = null;

		public event __BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler SetStatusText2Delegate
		{
			add
			{
				__BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusText2Delegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusText2Delegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusText2Delegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusText2Delegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_SetStatusText2Delegate(__BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler deleg)
		{
			this.__SetStatusText2Delegate = deleg;
		}

        public bool Is_SetStatusText2Delegate(__BRIDENIAShellModulesTreeCtrl_SetStatusText2EventHandler deleg)
		{
			return this.__SetStatusText2Delegate == deleg;
		}

        public void Clear_SetStatusText2Delegate()
		{
			this.__SetStatusText2Delegate = null;
		}

        /// <summary>
        /// Adds n_group to the SetStatusText arguments and passes all three to the handlers
        /// unchanged.
        /// </summary>
        void __BRIDENIAShellModulesTreeCtrl.SetStatusText2(string text, string n_group, bool EnableNext)
		{
			if(this.__SetStatusText2Delegate != null)
			{
                this.__SetStatusText2Delegate(text, n_group, EnableNext);
			}
			return;
		}

        /// <summary>
        /// Same per-callback storage and add/remove scheme, for SetStatusText3.
        /// </summary>
        private __BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler __SetStatusText3Delegate = null;

		public event __BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler SetStatusText3Delegate
		{
			add
			{
				__BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusText3Delegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusText3Delegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusText3Delegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusText3Delegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_SetStatusText3Delegate(__BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler deleg)
		{
			this.__SetStatusText3Delegate = deleg;
		}

        public bool Is_SetStatusText3Delegate(__BRIDENIAShellModulesTreeCtrl_SetStatusText3EventHandler deleg)
		{
			return this.__SetStatusText3Delegate == deleg;
		}

        public void Clear_SetStatusText3Delegate()
		{
			this.__SetStatusText3Delegate = null;
		}

        /// <summary>
        /// infoBits is passed to the handlers as given; this class does not read or check it.
        /// </summary>
        void __BRIDENIAShellModulesTreeCtrl.SetStatusText3(string text, string n_group, bool EnableNext, int infoBits)
		{
			if(this.__SetStatusText3Delegate != null)
			{
                this.__SetStatusText3Delegate(text, n_group, EnableNext, infoBits);
			}
			return;
		}

        /// <summary>
        /// Same per-callback storage and add/remove scheme, for SetStatusText4.
        /// </summary>
        private __BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler __SetStatusText4Delegate = null;

		public event __BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler SetStatusText4Delegate
		{
			add
			{
				__BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusText4Delegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusText4Delegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__SetStatusText4Delegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__SetStatusText4Delegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_SetStatusText4Delegate(__BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler deleg)
		{
			this.__SetStatusText4Delegate = deleg;
		}

        public bool Is_SetStatusText4Delegate(__BRIDENIAShellModulesTreeCtrl_SetStatusText4EventHandler deleg)
		{
			return this.__SetStatusText4Delegate == deleg;
		}

        public void Clear_SetStatusText4Delegate()
		{
			this.__SetStatusText4Delegate = null;
		}

        /// <summary>
        /// Passes the SetStatusText3 arguments plus ModuleId, all unchanged and by value.
        /// </summary>
        void __BRIDENIAShellModulesTreeCtrl.SetStatusText4(string text, string n_group, bool EnableNext, int infoBits, int ModuleId)
		{
			if(this.__SetStatusText4Delegate != null)
			{
                this.__SetStatusText4Delegate(text, n_group, EnableNext, infoBits, ModuleId);
			}
			return;
		}

        /// <summary>
        /// Same per-callback storage and add/remove scheme, for the parameterless ItemDblClick
        /// callback.
        /// </summary>
        private __BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler __ItemDblClickDelegate = null;

		public event __BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler ItemDblClickDelegate
		{
			add
			{
				__BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__ItemDblClickDelegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__ItemDblClickDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__ItemDblClickDelegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__ItemDblClickDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_ItemDblClickDelegate(__BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler deleg)
		{
			this.__ItemDblClickDelegate = deleg;
		}

        public bool Is_ItemDblClickDelegate(__BRIDENIAShellModulesTreeCtrl_ItemDblClickEventHandler deleg)
		{
			return this.__ItemDblClickDelegate == deleg;
		}

        public void Clear_ItemDblClickDelegate()
		{
			this.__ItemDblClickDelegate = null;
		}

        /// <summary>
        /// Takes no arguments, so handlers get only the notification itself.
        /// </summary>
        void __BRIDENIAShellModulesTreeCtrl.ItemDblClick()
		{
			if(this.__ItemDblClickDelegate != null)
			{
                this.__ItemDblClickDelegate();
			}
			return;
		}

        /// <summary>
        /// Same per-callback storage and add/remove scheme, for Scan.
        /// </summary>
        private __BRIDENIAShellModulesTreeCtrl_ScanEventHandler __ScanDelegate = null;

		public event __BRIDENIAShellModulesTreeCtrl_ScanEventHandler ScanDelegate
		{
			add
			{
				__BRIDENIAShellModulesTreeCtrl_ScanEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_ScanEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__ScanDelegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_ScanEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__ScanDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellModulesTreeCtrl_ScanEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_ScanEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__ScanDelegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_ScanEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__ScanDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_ScanDelegate(__BRIDENIAShellModulesTreeCtrl_ScanEventHandler deleg)
		{
			this.__ScanDelegate = deleg;
		}

        public bool Is_ScanDelegate(__BRIDENIAShellModulesTreeCtrl_ScanEventHandler deleg)
		{
			return this.__ScanDelegate == deleg;
		}

        public void Clear_ScanDelegate()
		{
			this.__ScanDelegate = null;
		}

        /// <summary>
        /// fname and name reach the handlers as given; null or empty strings are not filtered here.
        /// </summary>
        void __BRIDENIAShellModulesTreeCtrl.Scan(string fname, string name)
		{
			if(this.__ScanDelegate != null)
			{
                this.__ScanDelegate(fname, name);
			}
			return;
		}

        /// <summary>
        /// Same per-callback storage and add/remove scheme, for UpdateAfterRescan.
        /// </summary>
        private __BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler __UpdateAfterRescanDelegate = null;

		public event __BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler UpdateAfterRescanDelegate
		{
			add
			{
				__BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__UpdateAfterRescanDelegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__UpdateAfterRescanDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__UpdateAfterRescanDelegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__UpdateAfterRescanDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_UpdateAfterRescanDelegate(__BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler deleg)
		{
			this.__UpdateAfterRescanDelegate = deleg;
		}

        public bool Is_UpdateAfterRescanDelegate(__BRIDENIAShellModulesTreeCtrl_UpdateAfterRescanEventHandler deleg)
		{
			return this.__UpdateAfterRescanDelegate == deleg;
		}

        public void Clear_UpdateAfterRescanDelegate()
		{
			this.__UpdateAfterRescanDelegate = null;
		}

        /// <summary>
        /// Parameterless notification forwarded to handlers only when at least one is subscribed.
        /// </summary>
        void __BRIDENIAShellModulesTreeCtrl.UpdateAfterRescan()
		{
			if(this.__UpdateAfterRescanDelegate != null)
			{
                this.__UpdateAfterRescanDelegate();
			}
			return;
		}

        /// <summary>
        /// Same per-callback storage and add/remove scheme, for BeforeRescan.
        /// </summary>
        private __BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler __BeforeRescanDelegate = null;

		public event __BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler BeforeRescanDelegate
		{
			add
			{
				__BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__BeforeRescanDelegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler) System.Delegate.Combine(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__BeforeRescanDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
			remove
			{
				__BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler oldEventHandler;
				__BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler newEventHandler;

				do
				{
                    oldEventHandler = this.__BeforeRescanDelegate;
					newEventHandler = (__BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler) System.Delegate.Remove(oldEventHandler, value);
				} while(System.Threading.Interlocked.CompareExchange(ref this.__BeforeRescanDelegate, newEventHandler, oldEventHandler) != oldEventHandler);
				return;
			}
		}

		public void Set_BeforeRescanDelegate(__BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler deleg)
		{
			this.__BeforeRescanDelegate = deleg;
		}

        public bool Is_BeforeRescanDelegate(__BRIDENIAShellModulesTreeCtrl_BeforeRescanEventHandler deleg)
		{
			return this.__BeforeRescanDelegate == deleg;
		}

        public void Clear_BeforeRescanDelegate()
		{
			this.__BeforeRescanDelegate = null;
		}

        /// <summary>
        /// cancel is passed by ref, so a handler's assignment goes back to the COM caller. With
        /// several handlers, each sees the value the previous one left, and the last assignment
        /// wins. With no handlers, cancel is returned as it came in.
        /// </summary>
        void __BRIDENIAShellModulesTreeCtrl.BeforeRescan(ref bool cancel)
		{
			if(this.__BeforeRescanDelegate != null)
			{
                this.__BeforeRescanDelegate(ref cancel);
			}
			return;
		}

	}
}
