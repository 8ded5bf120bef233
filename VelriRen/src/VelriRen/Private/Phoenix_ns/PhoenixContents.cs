using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VelriRen.Private.Phoenix_ns
{
    /// <summary>
    /// The contents tree of the open libraries (Phoenix.xml of each): a root per library, a node
    /// per contents item and, under an item with more than one page, a node per page. A click or
    /// Enter shows the page, or the first page of an item; Ctrl+click follows the item's link.
    /// </summary>
    [ToolboxItem(false)]
    internal class PhoenixContents : UserControl
    {
        private PhoenixPanel m_Panel;
        private TreeView tvContents;
        /// <summary>
        /// Set while a link of the contents runs, so the shell's preview of that navigation is
        /// not taken for a new one.
        /// </summary>
        private bool m_Navigating;
        /// <summary>
        /// The user agreed once to open library pages in a new process and asked not to be asked
        /// again.
        /// </summary>
        private bool m_NotAskNewProcess;

        public PhoenixContents(PhoenixPanel panel)
        {
            m_Panel = panel;
            InitializeComponent();
        }

        /// <summary>
        /// Fills the tree with every library opened at the start (the main module and its imports).
        /// </summary>
        public void RunPhoenix()
        {
            foreach (PhoenixData data in PhoenixData.OkDataList)
                LoadContents(data);
        }

        /// <summary>
        /// Adds the tree of one library and links its pages to their nodes.
        /// </summary>
        public void LoadContents(PhoenixData data)
        {
            tvContents.BeginUpdate();
            try
            {
                tvContents.Nodes.Add(CreateNode(data.RootContentsItem));
            }
            finally
            {
                tvContents.EndUpdate();
            }
        }

        private TreeNode CreateNode(PhoenixData.ContentItem item)
        {
            TreeNode node = new TreeNode(item.Text);
            node.Tag = item;

            // A page keeps the first node it is linked to; an item with a single page is that
            // page's node itself.
            if (item.Pages.Count == 1)
            {
                item.Pages[0].SetContentTreeViewLink(node);
            }
            else
            {
                foreach (PhoenixData.Page page in item.Pages)
                {
                    TreeNode pageNode = new TreeNode(page.Text);
                    pageNode.Tag = page;
                    node.Nodes.Add(pageNode);
                    page.SetContentTreeViewLink(pageNode);
                }
            }

            foreach (PhoenixData.ContentItem subItem in item.SubItems)
                node.Nodes.Add(CreateNode(subItem));

            return node;
        }

        /// <summary>
        /// Selects the node of the page shown now.
        /// </summary>
        public void Sync()
        {
            PhoenixData.Page page = PhoenixData.GetGlobalPage(BRIDENIAShell.LegacyATSNavigator.CurrentTSFPage);
            TreeNode node = (page == null) ? null : page.ContentTreeViewLink as TreeNode;
            if (node == null)
                return;

            tvContents.SelectedNode = node;
            node.EnsureVisible();
        }

        public void OnEnterKeyPresssed()
        {
            NavigateToNode(tvContents.SelectedNode, false);
        }

        /// <summary>
        /// Shows a library page. The caller has already asked TTSupport.BeforeUINavigate where
        /// that is needed.
        /// </summary>
        public void NavigateToPage(PhoenixData.Page page)
        {
            Navigate(page.Name, page.Text);
        }

        /// <summary>
        /// The contents pane has no bar parameter of its own: the value passes unchanged.
        /// </summary>
        public void Ph_PreviewBARParam(string paramName, ref string value)
        {
        }

        /// <summary>
        /// A navigation to a page of an open library goes through the contents, so the trainer
        /// page is left only as TTSupport allows. Other navigations are left to the shell.
        /// </summary>
        public bool Ph_PreviewPhoenixNavigation(string navigationStr)
        {
            if (m_Navigating)
                return false;

            PhoenixData.Page page = PhoenixData.GetGlobalPage(navigationStr);
            if (page == null)
                return false;

            if (m_Panel.Phoenix.TTSupport.BeforeUINavigate(page, null, this))
                NavigateToPage(page);
            return true;
        }

        private void NavigateToNode(TreeNode node, bool followLink)
        {
            if (node == null)
                return;

            PhoenixData.Page page = node.Tag as PhoenixData.Page;
            PhoenixData.ContentItem item = node.Tag as PhoenixData.ContentItem;
            string destination;
            string caption;
            if (page != null)
            {
                destination = page.Name;
                caption = page.Text;
            }
            else if (followLink && item.Link.Length > 0)
            {
                destination = item.Link;
                caption = item.Text;
            }
            else if (item.Pages.Count > 0)
            {
                destination = item.Pages[0].Name;
                caption = item.Pages[0].Text;
            }
            else
            {
                node.Toggle();
                return;
            }

            // A page is judged by itself, an item by its view.
            if (!m_Panel.ShowDialogLocked(() => m_Panel.Phoenix.TTSupport.BeforeUINavigate(page, (page == null) ? item : null, this)))
                return;

            Navigate(destination, caption);
            m_Panel.TryClosePopupPanel();
        }

        private void Navigate(string destination, string caption)
        {
            using (BRIDENIAShell.LegacyATSNavigator.LinkObject link = new BRIDENIAShell.LegacyATSNavigator.LinkObject())
            {
                link.Destination = destination;
                link.ToPage = true;

                // In new-process mode the trainer page stays where it is and the library page opens
                // in another shell process.
                if (TTSupport.CurrentPageIsTTAndPhoenixPage() && BRIDENIAShell.Utility.Convert.StringToBool(BRIDENIAShell.GetTextParam("TWTShell.Phoenix.NavigateToNewProcess"), false))
                {
                    if (!m_NotAskNewProcess)
                    {
                        using (frmNavigatetoNewProcess dlg = new frmNavigatetoNewProcess())
                        {
                            if (m_Panel.ShowDialogLocked(() => dlg.ShowDialog(this)) != DialogResult.Yes)
                                return;
                            m_NotAskNewProcess = dlg.NotAsk;
                        }
                    }
                    link.DoLinkInNewProcess(caption, BRIDENIAShell.LegacyATSNavigator.LinkObject.DoLinkInNewProcessFlags.SwitchBackAfterClose);
                    return;
                }

                m_Navigating = true;
                try
                {
                    link.DoLink();
                }
                finally
                {
                    m_Navigating = false;
                }
            }
        }

        private void tvContents_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // Clicks on the plus/minus glyph only open or close the node.
            TreeViewHitTestLocations where = tvContents.HitTest(e.Location).Location;
            if (where != TreeViewHitTestLocations.Label && where != TreeViewHitTestLocations.Image)
                return;

            NavigateToNode(e.Node, Control.ModifierKeys == Keys.Control);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            tvContents.Focus();
        }

        private void InitializeComponent()
        {
            this.tvContents = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // tvContents
            // 
            this.tvContents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvContents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvContents.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.tvContents.HideSelection = false;
            this.tvContents.Name = "tvContents";
            this.tvContents.TabIndex = 0;
            this.tvContents.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvContents_NodeMouseClick);
            // 
            // PhoenixContents
            // 
            this.Controls.Add(this.tvContents);
            this.Name = "PhoenixContents";
            this.ResumeLayout(false);
        }
    }
}
