/*
 * A WinForms user control that wraps a hosted button control and keeps its settings in local
 * fields, forwarding them to the button's WelvoVan.ITWTButtonCtrl interface. When the WelvoVan
 * library is not initialized, the constructor only shows a stretched placeholder image and never
 * creates the hosted button, so BtnX stays null and every property setter just stores its value.
 * Otherwise the constructor creates Btn, attaches a nested events handler and then copies the
 * stored settings to BtnX, and later setters forward each change at once. Clicks from the hosted
 * button come back through the handler and are raised as BtnClick or BtnTimerClick.
 */
using QuaroTra;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VelriRen.Private;
using WelvoVan;

namespace VelriRen
{
    public class BRIDENIAShellButton : UserControl
    {
        /// <summary>
        /// Created before the library check, so it exists even when no hosted button is made.
        /// </summary>
        private EventsHandler m_eventsHandler;
        /// <summary>
        /// Stays null when the placeholder path is taken; every setter checks it, so values are
        /// then kept only in the m_ fields.
        /// </summary>
        private WelvoVan.ITWTButtonCtrl BtnX = null;
        private AxBRIDENIAShel3ForDotNet.Axinternal_Btn Btn;
        private string m_Text = "BRIDENIA BTN";
        private string m_ActivePic = string.Empty;
        private string m_InactivePic = string.Empty;
        private bool m_Flat = true;
        private bool m_ProcessTimerClicks = false;
        /// <summary>
        /// Default delays copied to the hosted button in the constructor when the library is
        /// initialized.
        /// </summary>
        private double m_TimerClickDelay1 = 0.7;
        private double m_TimerClickDelay2 = 0.1;

        /// <summary>
        /// Carries the first flag passed to the hosted button's OnTimerClick callback.
        /// </summary>
        public class BtnTimerClickEventErgs : EventArgs
        {
            public readonly bool FirstClick;
            
            public BtnTimerClickEventErgs(bool first)
            {
                FirstClick = first;
            }
        }

        /// <summary>
        /// Turns callbacks from the hosted button into the owner's events; an exception thrown by a
        /// subscriber is logged here and does not propagate back into the hosted button.
        /// </summary>
        private class EventsHandler : ITWTButtonCtrl_events
        {
            private BRIDENIAShellButton _owner;

            public EventsHandler(BRIDENIAShellButton owner)
            {
                _owner = owner;
            }

            void ITWTButtonCtrl_events.OnClick()
            {
                try
                {
                    // The parameterless overload uses SimulateClickFlags.None, so a real click
                    // reaches BtnClick subscribers without any Enabled or Visible check.
                    _owner.SimulateBtnClick();
                }
                catch (Exception e2)
                {
                    LogManager.LogException(e2);
                }
            }

            void ITWTButtonCtrl_events.OnTimerClick(bool first)
            {
                if (_owner.BtnTimerClick != null)
                {
                    try { _owner.BtnTimerClick(_owner, new BtnTimerClickEventErgs(first)); }
                    catch (Exception e2)
                    {
                        LogManager.LogException(e2);
                    }
                }
            }
        }

        public BRIDENIAShellButton() 
        {
            // Together with TabStop false below, this keeps the control from taking keyboard
            // focus.
            SetStyle(ControlStyles.CacheText, false);
            SetStyle(ControlStyles.Selectable, false);

            InitializeComponent();
            m_eventsHandler = new EventsHandler(this);

            TabStop = false;        // Prevents the tab key from highlighting the button.

            // Without an initialized library, a docked panel showing a resource image stands in,
            // and the constructor returns before any hosted control or BtnX exists.
            if (!WelvoVanLibraryInitializer.Initialized)
            {
                if (DesignModeImg == null)
                {
                    DesignModeImg = new System.Windows.Forms.Panel();
                    SuspendLayout();
                    
                    DesignModeImg.BackgroundImage = global::VelriRen.Properties.Resources.BrideniaBtn;
                    DesignModeImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    DesignModeImg.Dock = System.Windows.Forms.DockStyle.Fill;
                    DesignModeImg.Location = new System.Drawing.Point(0, 0);
                    DesignModeImg.Name = "DesignModeImg";
                    DesignModeImg.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height);
                    DesignModeImg.TabIndex = 0;
                    Controls.Add(DesignModeImg);
                    ResumeLayout(false);
                }
                return;
            }

            WelvoVanLibraryInitializer.AddDisposeBeforeEndDomain(this);

            //
            // axinternal_Ctrl1
            // 
            this.Btn = new AxBRIDENIAShel3ForDotNet.Axinternal_Btn();
            ((System.ComponentModel.ISupportInitialize)(this.Btn)).BeginInit();
            // Layout stays suspended until every setting has been copied to BtnX at the end of the
            // constructor.
            this.SuspendLayout();
            //
            // axinternal_Ctrl1
            // 
            this.Btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Btn.Enabled = true;
            this.Btn.Location = new System.Drawing.Point(0, 0);
            this.Btn.Name = "axinternal_Ctrl1";
            // This size does not decide the final bounds, because Dock Fill resizes Btn to this
            // control.
            this.Btn.Size = new System.Drawing.Size(543, 497);
            this.Btn.TabIndex = 0;
            //
            // BRIDENIAShellButton
            // 
            this.Controls.Add(this.Btn);

            ((System.ComponentModel.ISupportInitialize)(this.Btn)).EndInit();

            // The interface is fetched after EndInit, and the events handler is attached before
            // any settings are pushed.
            BtnX = (WelvoVan.ITWTButtonCtrl)this.Btn.GetTWTSHELXObject();
            Btn.SetEventsHandler(m_eventsHandler);
            

            // Copies the current field values to the new button, while the enabled state is taken
            // from this control's Enabled.
            BtnX.LetText(m_Text);
            BtnX.LetAPic(m_ActivePic);
            BtnX.LetIPic(m_InactivePic);
            BtnX.LetEnabled(Enabled);
            BtnX.Flat = m_Flat; 
            BtnX.ProcessTimerClicks = m_ProcessTimerClicks;
            BtnX.TimerClickDelay1 = m_TimerClickDelay1;
            BtnX.TimerClickDelay2 = m_TimerClickDelay2;  

            ResumeLayout(false);
        }

        [Bindable(true)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return m_Text;
            }
            set
            {
                // Always stored locally, so the getter works and the value survives even when BtnX
                // is null.
                m_Text = value;
                if (BtnX != null)
                {
                    BtnX.LetText(m_Text);
                }
            }
        }


        /// <summary>
        /// Mirrors this control's Enabled state to the hosted button after the base class has
        /// raised EnabledChanged.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (BtnX != null)
            {
                BtnX.LetEnabled(Enabled);
            }
        }

        //
        // ControlTools API:
        //

        public string PicPlaceholder
        {
            get { return "$$BTN_PIC$$"; }
        }

        public string ActivePic
        {
            get
            {
                return m_ActivePic;
            }
            set
            {
                m_ActivePic = value;
                if (BtnX != null)
                {
                    BtnX.LetAPic(m_ActivePic);
                }
            }
        }

        public string InativePic
        {
            get
            {
                return m_InactivePic;
            }
            set
            {
                m_InactivePic = value;
                if (BtnX != null)
                {
                    BtnX.LetIPic(m_InactivePic);
                }
            }
        }

        public bool Flat
        {
            get {return m_Flat;}
            set
            {
                m_Flat = value;
                if (BtnX != null)
                {
                    BtnX.Flat = m_Flat;
                }
            }
        }

        public bool ProcessTimerClicks
        {
            get { return m_ProcessTimerClicks; }
            set
            {
                m_ProcessTimerClicks = value;
                if (BtnX != null)
                {
                    BtnX.ProcessTimerClicks = m_ProcessTimerClicks;
                }
            }
        }

        public double TimerClickDelay1
        {
            get { return m_TimerClickDelay1; }
            set
            {
                m_TimerClickDelay1 = value;
                if (BtnX != null)
                {
                    BtnX.TimerClickDelay1 = m_TimerClickDelay1;
                }
            }
        }

        public double TimerClickDelay2
        { 
            get {return m_TimerClickDelay2; }
            set
            {
                m_TimerClickDelay2 = value;
                if (BtnX != null)
                {
                    BtnX.TimerClickDelay2 = m_TimerClickDelay2;
                }
            }
        }

        /// <summary>
        /// Raised only through SimulateBtnClick, whether by a real click relayed from the hosted
        /// button or by a direct call from code.
        /// </summary>
        public event EventHandler BtnClick;   
        
        /// <summary>
        /// The flags combine bitwise; for example, CheckEnabled | CheckVisible (value 3) requires
        /// both checks to pass.
        /// </summary>
        [Flags]
        public enum SimulateClickFlags
        {
            None=0,
            CheckEnabled=1,
            CheckVisible=2,
        }

        public void SimulateBtnClick()
        {
            SimulateBtnClick(SimulateClickFlags.None);
        }

        /// <summary>
        /// Returns without raising the event when there are no subscribers or when a requested
        /// check fails. For example, flags 3 on a control that is visible but disabled stop at the
        /// Enabled test.
        /// </summary>
        public void SimulateBtnClick(SimulateClickFlags flags)
        {
            if (BtnClick == null)
                return;

            if ((flags & SimulateClickFlags.CheckEnabled) == SimulateClickFlags.CheckEnabled)
            {
                if (!Enabled)
                    return;
            }

            if ((flags & SimulateClickFlags.CheckVisible) == SimulateClickFlags.CheckVisible)
            {
                if (!Visible)
                    return;
            }
            
            // Subscribers run synchronously on the caller's thread, and an exception reaches a
            // direct caller; only clicks relayed by the events handler are logged there.
            BtnClick(this, EventArgs.Empty);
        }

        public delegate void BtnTimerClickD(object sender, BtnTimerClickEventErgs e);

        /// <summary>
        /// Raised only from the hosted button's timer-click callback and never from
        /// SimulateBtnClick.
        /// </summary>
        public event BtnTimerClickD BtnTimerClick;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BRIDENIAShellButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BRIDENIAShellButton";
            this.Size = new System.Drawing.Size(201, 205);
            this.ResumeLayout(false);
        }
        #endregion

        private IContainer components;
        /// <summary>
        /// Created only on the uninitialized-library path, where it fills the control with the
        /// placeholder image.
        /// </summary>
        private System.Windows.Forms.Panel DesignModeImg;
    }
}
