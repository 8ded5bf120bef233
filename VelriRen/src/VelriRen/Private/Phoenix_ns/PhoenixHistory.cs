using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VelriRen.Private.Phoenix_ns
{
	internal class PhoenixHistory : UserControl, IMessageFilter, Phoenix.IPhoenixPopup
	{
		/// <summary>
		/// Node of a doubly linked history list. Count comes from one counter shared by every list
		/// and only increases, so the gap between two Counts measures distance along the list.
		/// </summary>
		private class HistoryItem
		{
			private static uint m_NextCount=1;
			public uint Count {get;private set;}
			public PhoenixData.Page Page {get;private set;}
			public HistoryItem Next {get;set;}
			public HistoryItem Prev {get;set;}
			public HistoryItem(PhoenixData.Page page)
			{
				Count=m_NextCount++;
				Page=page;
				Next=null;
				Prev=null;
			}
		}
		private class HistoryNode : TreeNode
		{
			public HistoryItem Item {get;private set;}
			/// <summary>
			/// True for items from the head up to and including the current one. beforeNode is
			/// assigned only after the current node is built. When the last page is unrecorded,
			/// every node gets true.
			/// </summary>
			public bool BeforeSel {get;private set;}
			public HistoryNode(HistoryItem item, bool beforeSel) : base()
			{
				Item=item;
				this.Text=item.Page.Text;
				this.BeforeSel=beforeSel;
			}
		}
		
		private HistoryItem m_Head=null;
		private HistoryItem m_Current=null;
		/// <summary>
		/// Set while the shown page is not recorded (a TT page or an unregistered one). m_Current
		/// still points at the last recorded page, and Back returns to that page rather than the
		/// one before it.
		/// </summary>
		private bool m_LastPageNotUIActive=false;
		public Phoenix Phoenix {get;private set;}
		
		#region Construction

		public PhoenixHistory(Phoenix phoenix):base()
		{			
            //While clicking on the control doesn't give it focus, clicking on a child still gives it focus
            //Therefore we filter out the child focus before it happens, and as the TreeView never gets set
            //in the focus function of the control, it doesn't care that it's there, and you can click happily.
            SetStyle(ControlStyles.Selectable, false);

			Phoenix=phoenix;
			this.InitializeComponent();

			this.TabStop=false;
		}

		//We need to filter out popup clicks outside the popup
		private bool FilterPopupModeClicks( ref Message m )
		{
			//See the the click isn't on this window or a child.
			//Ie if the HWND isn't nested in this window

			switch((Win32.Msgs)m.Msg)
			{
				case Win32.Msgs.WM_NCLBUTTONDOWN:
				case Win32.Msgs.WM_NCLBUTTONDBLCLK:
				case Win32.Msgs.WM_NCRBUTTONDOWN: 
				case Win32.Msgs.WM_NCRBUTTONDBLCLK:
				case Win32.Msgs.WM_NCMBUTTONDOWN:
				case Win32.Msgs.WM_NCMBUTTONDBLCLK:
				case Win32.Msgs.WM_LBUTTONDOWN:
				case Win32.Msgs.WM_LBUTTONDBLCLK:
				case Win32.Msgs.WM_RBUTTONDOWN:
				case Win32.Msgs.WM_RBUTTONDBLCLK:
				case Win32.Msgs.WM_MBUTTONDOWN:
				case Win32.Msgs.WM_MBUTTONDBLCLK:
					//We need to ignore clicks on out HWND and child HWND
					//we can't use Control.ControlFromHandle, as this is too
					//big a expesne to do when we get an event
					if(BRIDENIAShellInstance.TWTX.IsNestedWnd(m.HWnd.ToInt32(),this.Handle.ToInt32(),false))
						return(false);

					// Any press outside this window and its children closes the popup. Returning
					// true swallows the press, so it does not act on the window underneath.
					Phoenix.Instance.HideHistroy();
					return(true);

				default: return(false);
			}
		}
		
		#endregion

		#region IMessageFilter Members

		/// <summary>
		/// Runs for every message in the application while the filter is registered. When hidden,
		/// all messages pass.
		/// </summary>
		bool IMessageFilter.PreFilterMessage(ref Message m)
		{
			//Check if only we are in the foreground!
			if(!IsHandleCreated || !Visible)
				return(false);

			if(this.FilterPopupModeClicks(ref m))
				return(true);
			
			return(false);
		}

		#endregion
		#region Handle Create and Destroy

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// The filter exists only while a handle does, which pairs each add with the remove in
			// OnHandleDestroyed.
			Application.AddMessageFilter(this);
		}
		protected override void OnHandleDestroyed(EventArgs e)
		{
			Application.RemoveMessageFilter(this);
			base.OnHandleDestroyed(e);
		}
		#endregion

		/// <summary>
		/// Returning true consumes the key. Only key-down events, with focus in the control and the
		/// popup visible, are handled.
		/// </summary>
		public bool Ph_PreviewKeyMsg(KeyEventArgs args, bool KeyDown, bool FocusInPhoenixControl)
		{
			if(!FocusInPhoenixControl)
				return(false);
			if(!KeyDown)
				return(false);
            if(!Visible)
                return(false);

			switch(args.KeyCode)
			{
				case Keys.Return: 
					// SelectedNode may be null. UINavigateToNode returns false for anything that
					// is not a HistoryNode.
					this.UINavigateToNode(this.tvHistory.SelectedNode);
					return(true);
				
				case Keys.Escape:
					Phoenix.Instance.HideHistroy();
					return(true);
            }
			return(false);
		}
		
		void Phoenix.IPhoenixPopup.HidePopup()
		{
			if(this.Visible)
				Phoenix.Instance.HideHistroy();
		}
		
		bool Phoenix.IPhoenixPopup.PopupVisible
		{
			get{return(Visible);}
		}

		//Histroy show called
		public void BeforeShowHistroy(out object afterShowCookie)
		{
			// Stays null when no current node is highlighted: the history is empty, or the last
			// page is unrecorded.
			afterShowCookie=null;
			this.tvHistory.Nodes.Clear();

			HistoryNode beforeNode=null;

			//Add the items in the backwards order, as we add new nodes to the front!
			for(HistoryItem item=m_Head; item != null; item=item.Next)
			{
				HistoryNode node=new HistoryNode(item,(beforeNode==null));
				// Inserting at index 0 puts the newest page at the top and the head at the bottom.
				tvHistory.Nodes.Insert(0,node);
				//If current, set bold and icon
				if(item == m_Current && !m_LastPageNotUIActive)
				{
					afterShowCookie=node;
					beforeNode=node;
					// Image 2 is HistoryCheck and marks the current page.
					node.SelectedImageIndex=2;
					node.ImageIndex=2;
				}
			}
			if(beforeNode != null)
			{
				this.tvHistory.SelectedNode=beforeNode;
            }
            else
            {
                // With no highlighted current node, the newest entry is selected.
                if(this.tvHistory.Nodes.Count > 0)
                    this.tvHistory.SelectedNode=this.tvHistory.Nodes[0];
            }
		}

		public void AfterShowHistroy(object afterShowCookie)
		{
			TreeNode tn=afterShowCookie as TreeNode;
			if(tn != null)
			{
				//If you change just the font, the node is not invalidated
				string text=tn.Text;
				tn.Text=string.Empty;
				tn.NodeFont=new Font(this.tvHistory.Font,(this.tvHistory.Font.Style | FontStyle.Bold));
				tn.Text=text;
			}
			tvHistory.Focus();
		}
		public void AfterHideHistory()
		{
			this.tvHistory.Nodes.Clear();
		}

		//Called from phoenix when a new page display called
		public void NewPage(bool UIActive)
		{
			try
			{
				//We don't count TT pages, or pages made not UIactive in the histroy Only HTTP/Tapestry URLs
				//are recored
				PhoenixData.Page page=null;
				if(UIActive)
				{
					page=PhoenixData.GetGlobalPage(VelriRen.BRIDENIAShell.LegacyATSNavigator.CurrentTSFPage);

					//If null, we are not a tapestry page!
					if(page == null)
						UIActive=false;
					//If not UIActive, or a TT page, we don't record
					else if(page.IsTTPage)
						UIActive=false;				
				}
				
				//If not UIActive we are either a TT or a unregistered HTTP page, 
				//Remeber, and remvoe any forward links
				if(!UIActive)
				{
					// Clearing Next drops the forward history. m_Current is kept so Back can
					// return to it.
					m_LastPageNotUIActive=true;
					if(m_Current != null)
						m_Current.Next=null;
					return;
				}
				
				//Else we have a UIActive page

				//If we were previously on a TT page but with history, we need to make it active again
				m_LastPageNotUIActive=false;

				//If null this is the first item (and thus the head as well)
				if(m_Current == null)
				{
					m_Current=new HistoryItem(page);
					m_Head=m_Current;
					return;
				}
		
				//If the page is the same, return
				if(m_Current.Page == page)
					return;

				//If the next page is the same, navigate to it
				if(m_Current.Next != null && m_Current.Next.Page == page)
				{
					// A page equal to a neighbour counts as a move along the list, not a new
					// entry, so the rest of the list survives.
					m_Current=m_Current.Next;
					return;
				}

				//If the previous page is the same, navigate to it
				if(m_Current.Prev != null && m_Current.Prev.Page == page)
				{
					m_Current=m_Current.Prev;
					return;
				}

				//If we have more then 500 histroy items, drop the earlest one
				if(m_Current.Count - m_Head.Count > 500)
				{
					m_Head=m_Head.Next;
					m_Head.Prev=null;
				}

				//else, make a new item after m_Current and set m_Current to it
				HistoryItem previous=m_Current;
				m_Current=new HistoryItem(page);
				if(previous != null)
				{
					previous.Next=m_Current;
					m_Current.Prev=previous;
				}
				else
					m_Head=m_Current;
			}
			finally
			{
				// Runs on every early return, so the bar's back and forward controls always match
				// the list.
				this.Phoenix.PhoenixBar.UpdateHistoryCtrls();
			}
		}

		public bool CanForward
		{
			get
			{
				if(m_Current == null)
					return(false);
				return(m_Current.Next != null);
			}
		}
		public string ForwardPageText
		{
			get
			{
				if(!CanForward)
					return(string.Empty);
				else
					return(m_Current.Next.Page.Text);
			}
		}

		public bool CanShow
		{
			get{return(CanBack || CanForward);}
		}

		public bool CanBack
		{
			get
			{
				if(m_Current == null)
					return(false);

				// With the last page unrecorded, Back targets m_Current itself.
				if(m_LastPageNotUIActive)
					return(true);

				return(m_Current.Prev != null);
			}
		}
		public string BackPageText
		{
			get
			{
				if(!CanBack)
					return(string.Empty);
				if(m_LastPageNotUIActive)
					return(m_Current.Page.Text);
				else
					return(m_Current.Prev.Page.Text);
			}
		}
		public bool UIDoBack(IWin32Window owner)
		{
			if(!CanBack)
				return(false);

		     
			//Get the TT to confirm that we are allowed to navigate
			if(!Private.Phoenix_ns.Phoenix.Instance.TTSupport.BeforeUINavigate(m_Current.Page,null,owner))
				return(false);

			//If as LastPageNotUIActive, do not move down, just go back to this page
			if(m_LastPageNotUIActive)
				m_LastPageNotUIActive=false;
			else
				m_Current=m_Current.Prev;
			Phoenix.PhoenixPanel.Contents.NavigateToPage(m_Current.Page);
			return(true);
		}
		
		public bool UIDoForward(IWin32Window owner)
		{			
			if(!CanForward)
				return(false);

			//Get the TT to confirm that we are allowed to navigate
			if(!Private.Phoenix_ns.Phoenix.Instance.TTSupport.BeforeUINavigate(m_Current.Page,null,owner))
				return(false);

			m_LastPageNotUIActive=false;
			m_Current=m_Current.Next;
			Phoenix.PhoenixPanel.Contents.NavigateToPage(m_Current.Page);
			return(true);
		}

		private void tvHistory_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            TreeNode node=this.tvHistory.GetNodeAt(e.X,e.Y);
		    if(node == null)
			    return;
		    if(this.tvHistory.SelectedNode != node)
			    this.tvHistory.SelectedNode=node;
        }

		private void tvHistory_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{            
			HistoryNode cur=this.tvHistory.SelectedNode as HistoryNode;
			if(cur != null)
			{
				// The current node keeps its check icon unless the last page is unrecorded.
				if(cur.Item != this.m_Current || this.m_LastPageNotUIActive)
				{// Change form new go icon to normal icon
					cur.SelectedImageIndex=0;
					cur.ImageIndex=0;
				}
			}

			cur=e.Node as HistoryNode;
			if(cur != null)
			{
				if(cur.Item != this.m_Current || this.m_LastPageNotUIActive)
				{// Change form normal icon to go/go-R icon
					// HistroyGo marks pages up to and including the current one. HistroyGoR marks
					// forward pages.
					if(cur.BeforeSel)
					{
						cur.SelectedImageIndex=1;
						cur.ImageIndex=1;
					}
					else
					{
						cur.SelectedImageIndex=3;
						cur.ImageIndex=3;
					}
				}
			}
		}

		private bool UINavigateToNode(TreeNode node)
		{
			//Get current node navigate to page
			HistoryNode cur=node as HistoryNode;
			if(cur == null)
				return(false);
			// Choosing the page already shown only closes the popup.
			if(cur.Item == this.m_Current && !this.m_LastPageNotUIActive)
			{
				this.Phoenix.HideHistroy();
				return(false);
			}

			// The popup is hidden before the check, so it stays closed even if navigation is
			// refused.
			this.Phoenix.HideHistroy();

			//Get the TT to confirm that we are allowed to navigate
			if(!Private.Phoenix_ns.Phoenix.Instance.TTSupport.BeforeUINavigate(cur.Item.Page,null,this))
				return(false);

			//Navigate to it
			m_Current=cur.Item;
			Phoenix.PhoenixPanel.Contents.NavigateToPage(m_Current.Page);
			return(true);
		}

		private void tvHistory_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			this.UINavigateToNode(e.Node);
		}

		#region Component Designer generated code
		private System.Windows.Forms.TreeView tvHistory;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList ilHistory;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node0", -2, -2);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VelriRen.Private.Phoenix_ns.PhoenixHistory));
			this.tvHistory = new System.Windows.Forms.TreeView();
			this.ilHistory = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// tvHistory
			// 
			this.tvHistory.BackColor = System.Drawing.SystemColors.Window;
			this.tvHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvHistory.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.tvHistory.FullRowSelect = true;
			this.tvHistory.HideSelection = false;
			this.tvHistory.ImageIndex = 0;
			this.tvHistory.ImageList = this.ilHistory;
			this.tvHistory.Location = new System.Drawing.Point(0, 0);
			this.tvHistory.Name = "tvHistory";
			treeNode1.ImageIndex = -2;
			treeNode1.Name = "Node0";
			treeNode1.SelectedImageIndex = -2;
			treeNode1.Text = "Node0";
			this.tvHistory.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                treeNode1});
			this.tvHistory.SelectedImageIndex = 0;
			this.tvHistory.ShowRootLines = false;
			this.tvHistory.Size = new System.Drawing.Size(322, 414);
			this.tvHistory.TabIndex = 0;
			this.tvHistory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tvHistory_MouseMove);
			this.tvHistory.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvHistory_NodeMouseClick);
			this.tvHistory.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvHistory_BeforeSelect);
			// 
			// ilHistory
			// 
			this.ilHistory.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilHistory.ImageStream")));
			this.ilHistory.TransparentColor = System.Drawing.Color.Magenta;
			this.ilHistory.Images.SetKeyName(0, "empty.png");
			this.ilHistory.Images.SetKeyName(1, "HistroyGo.png");
			this.ilHistory.Images.SetKeyName(2, "HistoryCheck.png");
			this.ilHistory.Images.SetKeyName(3, "HistroyGoR.png");
			// 
			// PhoenixHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.tvHistory);
			this.Name = "PhoenixHistory";
			this.Size = new System.Drawing.Size(322, 414);
			this.ResumeLayout(false);

        }
		#endregion
	}
}
