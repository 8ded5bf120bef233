/*
 * A bottom strip with previous and next page buttons, a centred book picture that animates while
 * paging, and a spy split button shown only in run mode with spy mode on. Page clicks play a
 * sound, start the book animation, which the shell timer then drives frame by frame, and ask the
 * legacy navigator to turn the page. One shared renderer swaps the arrow and spy images by
 * highlight state and draws no strip background or border. Each resize recomputes button paddings
 * and strip positions, and disposal unhooks the timer and spy-mode handlers and releases the
 * optional wave.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using VelriRen;
using TWTShell = VelriRen.BRIDENIAShell;

namespace TWTShell_Navigator
{
    internal sealed partial class NextPrevPagePanelControl
    {
        /// <summary>
        /// True steps the frame index up toward the last book image; false steps it down toward the
        /// first.
        /// </summary>
        private bool m_BookAnimationForward = true;

        public NextPrevPagePanelControl()
        {
            InitializeComponent();

            btnPrevPage.Image = this.imgList_Arrows.Images[0];
            tsPrevPage.Renderer = new PgBtnStripRenderer(this);
            // Both strips share one renderer instance, so they swap images and hide their chrome
            // in the same way.
            tsNextPage.Renderer = tsPrevPage.Renderer;
            tsNextPage.Cursor = Cursors.Hand;
            tsPrevPage.Cursor = Cursors.Hand;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tsPrevPage.AutoSize = true;
            tsNextPage.AutoSize = true;            
            this.AutoSize = true;
            pbBookAni.Image = imgList_Book.Images[0];
            // Outside run mode the shell's spy services are not touched and the spy button stays
            // hidden.
            if (TWTShell.IsRunMode)
            {
                btnSpy.Visible = TWTShell.Spy.SpyMode;
                TWTShell.Spy.SpyModeChanged += new TWTShell.Spy.SpyModeChangedDelegate(Spy_SpyModeChanged);
                // The wave is created only when this setting is nonzero; whether it exists picks
                // the spy images in the renderer and enables Ctrl-click playback.
                if (TWTShell.Utility.GetLongSetting("TWTShell/SPY", "Beavis", 0) != 0)
                {
                    m_BeavisWave = new TWTWave();
                    m_BeavisWave.Open("//TWTSHELL/BEAVIS");
                }
            }
            else
            {
                btnSpy.Visible = false;
            }

            Disposed += new EventHandler(NextPrevPagePanelControl_Disposed);
        }

        void Spy_SpyModeChanged(bool SpyMode)
        {
            btnSpy.Visible = TWTShell.Spy.SpyMode;
            // Layout depends on spy visibility, because OnResize widens and shifts the
            // previous-page strip by the spy button width.
            OnResize();
        }

        void NextPrevPagePanelControl_Disposed(object sender, EventArgs e)
        {
            // True skips assigning the picture box image during disposal, but the timer handler is
            // still removed.
            StopBookAnimationImpl(true);
            if (TWTShell.IsRunMode)
            {
                TWTShell.Spy.SpyModeChanged -= new TWTShell.Spy.SpyModeChangedDelegate(Spy_SpyModeChanged);
            }
            if (m_BeavisWave != null)
            {
                m_BeavisWave.Dispose();
                m_BeavisWave = null;
            }
        }

        class PgBtnStripRenderer : ToolStripProfessionalRenderer
        {
            private NextPrevPagePanelControl m_Owner;
            public PgBtnStripRenderer(NextPrevPagePanelControl owner)
            {
                m_Owner = owner;
            }
            /// <summary>
            /// Next uses arrow images 3 or 1 and previous uses 2 or 0, highlighted or not; spy uses
            /// images 2 or 3 when the wave is loaded, otherwise 0 or 1; any other item keeps its
            /// own image.
            /// </summary>
            protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
            {
                Image img = null;
                if (e.Item == m_Owner.btnNextPage)
                {
                    img = e.Item.Selected ? m_Owner.imgList_Arrows.Images[3] : m_Owner.imgList_Arrows.Images[1];
                }
                else if (e.Item == m_Owner.btnPrevPage)
                {
                    img = e.Item.Selected ? m_Owner.imgList_Arrows.Images[2] : m_Owner.imgList_Arrows.Images[0];
                }
                else if (e.Item == m_Owner.btnSpy)
                {
                    if (m_Owner.m_BeavisWave != null)
                    {
                        img = e.Item.Selected ? m_Owner.imgList_Spy.Images[2] : m_Owner.imgList_Spy.Images[3];
                    }
                    else
                    {
                        img = e.Item.Selected ? m_Owner.imgList_Spy.Images[0] : m_Owner.imgList_Spy.Images[1];
                    }
                }

                if (img != null)
                {
                    base.OnRenderItemImage(new ToolStripItemImageRenderEventArgs(e.Graphics, e.Item, img, e.ImageRectangle));
                }
                else
                {
                    base.OnRenderItemImage(e);
                }
            }

            /// <summary>
            /// With these left empty, the strips draw no background or border and blend into the
            /// panel.
            /// </summary>
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {

            }
        }

        /// <summary>
        /// Splits the horizontal padding so the strip reaches tswidth, half on the left and the
        /// remainder on the right. Example: a strip 297 wide with padding 100+0 has content 197;
        /// for tswidth 300, pg is 103, left is 51 and right is 52. A target smaller than the
        /// content gives zero padding.
        /// </summary>
        private void SetTSBtnPaddingForTSWidth(ToolStrip ts, ToolStripButton tsb, int tswidth)
        {
            int tsw = ts.Width - (tsb.Padding.Left + tsb.Padding.Right);
            if (tsw < 0)
            {
                tsw = 0;
            }

            int pg = (tswidth - tsw);
            if (pg < 0)
            {
                pg = 0;
            }
            int pg_left = pg / 2;
            int pg_right = pg - pg_left;
            if (pg_right < 0)
            {
                pg_right = 0;
            }

            tsb.Padding = new Padding(pg_left, tsb.Padding.Top, pg_right, tsb.Padding.Bottom);
        }

        private void OnResize()
        {
            Rectangle r = ClientRectangle;

            // 210 pixels are kept for the middle around the book picture, and the rest is split
            // between the two strips; a width of 1001 gives 395 each.
            int tswidth = (r.Width - 210) / 2;

            SetTSBtnPaddingForTSWidth(tsPrevPage, btnPrevPage, tswidth);
            if (TWTShell.IsRunMode && TWTShell.Spy.SpyMode)
            {
                // In spy mode the previous button also gains the spy button width on its left, and
                // the strip is then moved left by the same width.
                btnPrevPage.Padding = new Padding(btnPrevPage.Padding.Left + btnSpy.Width, btnPrevPage.Padding.Top, btnPrevPage.Padding.Right, btnPrevPage.Padding.Bottom);
            }
            SetTSBtnPaddingForTSWidth(tsNextPage, btnNextPage, tswidth);
            tsPrevPage.Left = 45 - ((TWTShell.IsRunMode && TWTShell.Spy.SpyMode) ? btnSpy.Width : 0);
            tsPrevPage.Top = 0;
            // The next strip is right-aligned 45 pixels from the edge, mirroring the 45-pixel left
            // offset of the previous strip.
            tsNextPage.Left = r.Width - tsNextPage.Size.Width - 45;
            tsNextPage.Top = 0;
            pbBookAni.Left = (r.Width - pbBookAni.Width) / 2;
            pbBookAni.Top = 1;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            OnResize();
        }

        /// <summary>
        /// Width is fixed at 100 whatever size is proposed; height comes from the previous-page
        /// strip's preferred size.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size sz = tsPrevPage.GetPreferredSize(proposedSize);
            return new Size(100, sz.Height);
        }

        int m_BookAnimationImgIdx;
        double m_BookAnimationNextTime;

        /// <summary>
        /// Stopping first resets the frame to 0 and removes any earlier timer handler, so it is
        /// never added twice. Because the next time is set to now, the first tick steps at once.
        /// Going backward starts from Count, which is 7, so the first tick shows frame 6.
        /// </summary>
        public void PlayBookAnimation(bool forward)
        {
            StopBookAnimation();
            TWTShell.Time.Timer += new TWTShell.Time.TimerDelegate(Time_Timer);
            m_BookAnimationNextTime = TWTShell.Time.GetInternalTime();
            m_BookAnimationForward = forward;
            if (!forward)
            {
                m_BookAnimationImgIdx = imgList_Book.Images.Count;
            }
        }

        private void StopBookAnimationImpl(bool fromDispose)
        {
            TWTShell.Time.Timer -= new TWTShell.Time.TimerDelegate(Time_Timer);
            m_BookAnimationImgIdx = 0;
            if (!fromDispose)
            {
                pbBookAni.Image = imgList_Book.Images[m_BookAnimationImgIdx];
            }
        }

        public void StopBookAnimation()
        {
            StopBookAnimationImpl(false);
        }

        /// <summary>
        /// Frames advance at most once per 0.1 of the shell's internal time. Forward from 0 shows
        /// frames 1 to 6, and the next tick stops and shows 0. Backward shows frames 6 down to 1,
        /// and the next tick stops and shows 0.
        /// </summary>
        void Time_Timer(double Time, double InternalTime, TWTShell.Time.TimerFlags flags)
        {
            if (InternalTime < m_BookAnimationNextTime)
            {
                return;
            }
            m_BookAnimationNextTime = InternalTime + 0.1;
            if (m_BookAnimationForward)
            {
                if (m_BookAnimationImgIdx >= imgList_Book.Images.Count - 1)
                {
                    StopBookAnimation();
                    return;
                }

                m_BookAnimationImgIdx++;
            }
            else
            {
                if (m_BookAnimationImgIdx <= 1)
                {
                    StopBookAnimation();
                    return;
                }
                m_BookAnimationImgIdx--;
            }
            pbBookAni.Image = imgList_Book.Images[m_BookAnimationImgIdx];
        }

        /// <summary>
        /// The sound and the backward animation start before the navigator is asked for the
        /// previous page.
        /// </summary>
        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            TWTWave.PlayStockWave(TWTWave.StockWaves.PageForwardTap);
            PlayBookAnimation(false);
            TWTShell.LegacyATSNavigator.PrevPage();
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            TWTWave.PlayStockWave(TWTWave.StockWaves.PageForwardTap);
            PlayBookAnimation(true);
            TWTShell.LegacyATSNavigator.NextPage();
        }

        private TWTWave m_BeavisWave;

        private void btnSpy_ButtonClick(object sender, EventArgs e)
        {
            // Only Ctrl with no other modifier counts, because the comparison is exact; Ctrl+Shift
            // opens the spy utility instead.
            if (m_BeavisWave != null && (Control.ModifierKeys == Keys.Control))
            {
                m_BeavisWave.Play();
                return;
            }

            TWTWave.PlayStockWave(TWTWave.StockWaves.PageForwardTap);
            TWTShell.Spy.RunSpyUtility(TWTShell.Spy.RunSpyUtility_Ids.Spy);
        }

        /// <summary>
        /// Each drop-down item runs its spy utility directly, with no tap sound.
        /// </summary>
        private void btnZoom_Click(object sender, EventArgs e)
        {
            TWTShell.Spy.RunSpyUtility(TWTShell.Spy.RunSpyUtility_Ids.Zoom);
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            TWTShell.Spy.RunSpyUtility(TWTShell.Spy.RunSpyUtility_Ids.PageReload);
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            TWTShell.Spy.RunSpyUtility(TWTShell.Spy.RunSpyUtility_Ids.Log);
        }
    }
}
