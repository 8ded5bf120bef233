/*
 * Keeps the search pane and the marking of hits in step across page changes. Search lists pages
 * from every library's Finder. OpenResult stores the chosen page with the last search words, then
 * navigates. OnNewPage clears the browser and the hits, and keeps the pending words only while the
 * current page is that page. Ph_WBDocumentComplete records the new browser and, if words are
 * pending, MarkHits colors every match and Highlight selects the first. The bar's find controls
 * are shown only while m_Hits holds something, and Highlight and HideHighlight act on that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VelriRen.FullTextSearch.Version1;

namespace VelriRen.Private.Phoenix_ns
{
    /// <summary>
    /// The search pane: the words typed are looked up in the index of every open library, and
    /// the pages found are listed. A page opened from the list gets its hits marked once its
    /// document is loaded; the bar's find buttons then step through them or hide them.
    /// </summary>
    [ToolboxItem(false)]
    internal class PhoenixSearch : UserControl
    {
        /// <summary>
        /// Passed as the BackColor value to execCommand when marking a hit, and again when
        /// HideHighlight shows the marks after hiding them with "transparent".
        /// </summary>
        private const string c_HitColor = "yellow";

        /// <summary>
        /// Wraps a page so that the ListBox shows its Text through ToString while the item still
        /// carries the page itself.
        /// </summary>
        private class Result
        {
            public Result(PhoenixData.Page page)
            {
                Page = page;
            }

            public PhoenixData.Page Page { get; private set; }

            public override string ToString()
            {
                return Page.Text;
            }
        }

        private PhoenixPanel m_Panel;
        /// <summary>
        /// The words of the last search.
        /// </summary>
        private List<string> m_Words = new List<string>();
        /// <summary>
        /// A page opened from the results, and the words to mark on it, until its document is
        /// loaded.
        /// </summary>
        private PhoenixData.Page m_HighlightPage;
        /// <summary>
        /// Set together with m_HighlightPage in OpenResult. Null means nothing is waiting to be
        /// marked.
        /// </summary>
        private List<string> m_HighlightWords;
        /// <summary>
        /// The browser of the page shown, from the last document loaded on it.
        /// </summary>
        private object m_WebBrowser;
        /// <summary>
        /// Text ranges of the marked hits, in document order.
        /// </summary>
        private List<object> m_Hits = new List<object>();
        /// <summary>
        /// -1 means no hit is selected yet, so the first Highlight(true) goes to index 0 and
        /// Highlight(false) goes to the last hit.
        /// </summary>
        private int m_CurrentHit = -1;

        private Label lblSearch;
        private TextBox txtSearch;
        private Button cmdGo;
        private ListBox lstResults;
        private Panel pnlQuery;

        public PhoenixSearch(PhoenixPanel panel)
        {
            m_Panel = panel;
            InitializeComponent();
            // The designer leaves the label text and button image empty, so both come from
            // resources here.
            lblSearch.Text = Properties.Resources.Phoenix_SearchUnkPage;
            cmdGo.Image = Properties.Resources.GoLtrHS;
        }

        /// <summary>
        /// A new page drops the hits of the last one. The words stay only for the page that was
        /// opened from the results.
        /// </summary>
        public void OnNewPage()
        {
            // GetPageText returns empty from here until the new document completes and sets the
            // browser again.
            m_WebBrowser = null;
            m_Hits.Clear();
            m_CurrentHit = -1;
            m_Panel.Phoenix.PhoenixBar.SetFindCtrlsVis(false);

            // Example: a result opens page P and sets m_HighlightPage to P. Navigation that lands
            // on P keeps the words for its document. If the current page is some other page Q, the
            // pending words are dropped.
            if (m_HighlightPage != null && PhoenixData.GetGlobalPage(BRIDENIAShell.LegacyATSNavigator.CurrentTSFPage) != m_HighlightPage)
            {
                m_HighlightPage = null;
                m_HighlightWords = null;
            }
        }

        public void Ph_WBDocumentComplete(object WebBrowser)
        {
            // The browser is kept even when nothing is pending, so GetPageText works for any
            // loaded page.
            m_WebBrowser = WebBrowser;
            if (m_HighlightWords == null)
                return;

            List<string> words = m_HighlightWords;
            // The pending state is cleared before marking, so a later completion of the same page
            // does not mark it a second time.
            m_HighlightWords = null;
            m_HighlightPage = null;

            // The find controls are shown, and the first hit selected, only when at least one
            // range was marked.
            if (MarkHits(words))
            {
                m_Panel.Phoenix.PhoenixBar.SetFindCtrlsVis(true);
                Highlight(true);
            }
        }

        /// <summary>
        /// The text of the page shown, empty while no document is loaded.
        /// </summary>
        public string GetPageText()
        {
            if (m_WebBrowser == null)
                return string.Empty;

            // Late-bound access to the browser's document. A null innerText becomes an empty
            // string.
            dynamic document = ((dynamic)m_WebBrowser).Document;
            return (string)document.body.innerText ?? string.Empty;
        }

        private bool MarkHits(List<string> words)
        {
            try
            {
                dynamic body = ((dynamic)m_WebBrowser).Document.body;
                foreach (string word in words)
                {
                    // Each word starts from a fresh range over the whole body. findText moves the
                    // range onto the next match, and collapse(false) moves it to that match's end,
                    // so the next search starts after it.
                    dynamic range = body.createTextRange();
                    while (range.findText(word))
                    {
                        range.execCommand("BackColor", false, c_HitColor);
                        m_Hits.Add(range.duplicate());
                        range.collapse(false);
                    }
                }
                // Hits are gathered word by word, so this sort orders them by start point.
                // Example: with the words "b" and "a", and "a" appearing first in the text, the
                // range for "a" ends up at index 0.
                m_Hits.Sort((a, b) => (int)((dynamic)a).compareEndPoints("StartToStart", b));
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex, LogManager.LogExceptionFlags.Silent);
                m_Hits.Clear();
            }
            // Reset so that the next Highlight(true) lands on the first hit.
            m_CurrentHit = -1;
            return m_Hits.Count > 0;
        }

        /// <summary>
        /// Selects the next (or previous) hit, going round at the ends.
        /// </summary>
        public void Highlight(bool next)
        {
            if (m_Hits.Count == 0)
                return;

            // Example with 3 hits: from index 2, next gives (2+1)%3 = 0. From index 0 or -1,
            // previous gives 2.
            if (next)
                m_CurrentHit = (m_CurrentHit + 1) % m_Hits.Count;
            else
                m_CurrentHit = (m_CurrentHit <= 0) ? m_Hits.Count - 1 : m_CurrentHit - 1;

            dynamic range = m_Hits[m_CurrentHit];
            range.scrollIntoView();
            range.select();
        }

        /// <summary>
        /// Hides or shows the marks of the hits; false when the document refuses.
        /// </summary>
        public bool HideHighlight(bool hide)
        {
            // With no hits the loop does nothing and the method returns true.
            try
            {
                foreach (dynamic range in m_Hits)
                    range.execCommand("BackColor", false, hide ? "transparent" : c_HitColor);
                return true;
            }
            catch (Exception ex)
            {
                LogManager.LogException(ex, LogManager.LogExceptionFlags.Silent);
                return false;
            }
        }

        public void OnEnterKeyPresssed()
        {
            // Enter opens the selected result while the list has focus, and otherwise runs a
            // search.
            if (lstResults.Focused)
                OpenResult();
            else
                Search();
        }

        private void Search()
        {
            List<string> words = Finder.GetWords(txtSearch.Text);
            // When GetWords yields no words, a warning is shown and focus goes back to the box.
            if (words.Count == 0)
            {
                m_Panel.ShowDialogLocked(() => MessageBox.Show(this, Properties.Resources.Phoenix_EmptySearch, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning));
                txtSearch.Focus();
                return;
            }

            PhoenixData.BeginSearch();
            // These words are what OpenResult hands on for marking. Find itself receives the raw
            // text.
            m_Words = words;

            lstResults.BeginUpdate();
            // EndUpdate sits in finally, so the list redraws again even if a Find call throws.
            try
            {
                lstResults.Items.Clear();
                foreach (PhoenixData data in PhoenixData.OkDataList)
                {
                    // A library whose index did not open is left out.
                    if (data.Finder == null)
                        continue;

                    foreach (string pageName in data.Finder.Find(txtSearch.Text))
                    {
                        // A page name that GetPage cannot resolve is skipped.
                        PhoenixData.Page page = data.GetPage(pageName);
                        if (page != null)
                            lstResults.Items.Add(new Result(page));
                    }
                }
            }
            finally
            {
                lstResults.EndUpdate();
            }

            if (lstResults.Items.Count > 0)
            {
                // The first result is selected and focused, so a following Enter opens it.
                lstResults.SelectedIndex = 0;
                lstResults.Focus();
            }
        }

        private void OpenResult()
        {
            Result result = lstResults.SelectedItem as Result;
            if (result == null)
                return;

            // A false result from BeforeUINavigate cancels the open and leaves any pending marking
            // unchanged.
            if (!m_Panel.ShowDialogLocked(() => m_Panel.Phoenix.TTSupport.BeforeUINavigate(result.Page, null, this)))
                return;

            // The page and words are stored before NavigateToPage, so OnNewPage during the
            // navigation finds the page matching and keeps the words.
            m_HighlightPage = result.Page;
            m_HighlightWords = m_Words;
            m_Panel.Contents.NavigateToPage(result.Page);
            m_Panel.TryClosePopupPanel();
        }

        private void cmdGo_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void lstResults_DoubleClick(object sender, EventArgs e)
        {
            OpenResult();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the pane is passed on to the search box.
            txtSearch.Focus();
        }

        private void InitializeComponent()
        {
            this.pnlQuery = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.cmdGo = new System.Windows.Forms.Button();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.pnlQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlQuery
            // 
            this.pnlQuery.Controls.Add(this.txtSearch);
            this.pnlQuery.Controls.Add(this.cmdGo);
            this.pnlQuery.Controls.Add(this.lblSearch);
            this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuery.Name = "pnlQuery";
            this.pnlQuery.Padding = new System.Windows.Forms.Padding(4);
            this.pnlQuery.Size = new System.Drawing.Size(300, 52);
            this.pnlQuery.TabIndex = 0;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(4, 4);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(4, 24);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(262, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // cmdGo
            // 
            this.cmdGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGo.Location = new System.Drawing.Point(270, 22);
            this.cmdGo.Name = "cmdGo";
            this.cmdGo.Size = new System.Drawing.Size(26, 24);
            this.cmdGo.TabIndex = 2;
            this.cmdGo.UseVisualStyleBackColor = true;
            this.cmdGo.Click += new System.EventHandler(this.cmdGo_Click);
            // 
            // lstResults
            // 
            this.lstResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstResults.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lstResults.IntegralHeight = false;
            this.lstResults.Name = "lstResults";
            this.lstResults.TabIndex = 1;
            this.lstResults.DoubleClick += new System.EventHandler(this.lstResults_DoubleClick);
            // 
            // PhoenixSearch
            // 
            this.Controls.Add(this.lstResults);
            this.Controls.Add(this.pnlQuery);
            this.Name = "PhoenixSearch";
            this.Size = new System.Drawing.Size(300, 400);
            this.pnlQuery.ResumeLayout(false);
            this.pnlQuery.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
