/*
 * A WinForms control that shows a magnified view drawn into its own window by a COM IMouseZoom
 * object. When a shell instance exists, the zoom object is created on handle creation and released
 * on handle destruction. Without one, the constructor fills the control with a placeholder image
 * panel instead. On, Sight, Grid, Text and ZoomScale keep their values in fields, so settings made
 * before the handle exists are applied once HandleCreated calls UpdateZoom. While zooming is on, a
 * 100 ms timer keeps calling RefreshZoom, which draws with or without text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelriRen.Private;

namespace VelriRen
{
    /// <summary>
    /// Контрол для увеличения части окна
    /// </summary>
    public sealed class TWTShellZoom : UserControl
    {

        /// <summary>
        /// Конструктор
        /// </summary>
        public TWTShellZoom()
        {
            InitializeComponent();

            // The control is made non-selectable and dropped from tab order, so it doesn't take
            // keyboard focus.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;

            // The timer starts disabled, and only UpdateZoom with a zoom object enables it; 100 ms
            // gives about ten redraws a second.
            timer1.Enabled = false;
            timer1.Interval = 100;

            // With no shell instance, the handle handlers are never attached and no zoom object is
            // created; the TWTZOOM resource panel fills the control instead.
            if (BRIDENIAShellInstance.Instance == null)
            {
                if (DesignModeImg == null)
                {
                    this.DesignModeImg = new System.Windows.Forms.Panel();
                    this.SuspendLayout();
                    this.DesignModeImg.BackgroundImage = global::VelriRen.Properties.Resources.TWTZOOM;
                    this.DesignModeImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    this.DesignModeImg.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.DesignModeImg.Location = new System.Drawing.Point(0, 0);
                    this.DesignModeImg.Name = "DesignModeImg";
                    this.DesignModeImg.Size = new System.Drawing.Size(443, 371);
                    this.DesignModeImg.TabIndex = 0;
                    this.Controls.Add(this.DesignModeImg);
                    this.ResumeLayout(false);
                }
            } else
            {
                // These handlers tie the zoom object's lifetime to the window handle, so a
                // recreated handle gets a new object.
                HandleCreated += new EventHandler(TWTShellZoom_HandleCreated);
                HandleDestroyed += new EventHandler(TWTShellZoom_HandleDestroyed);
            }
        }

        /// <summary>
        /// Окно разрушено
        /// </summary>
        private void TWTShellZoom_HandleDestroyed(object sender, EventArgs e)
        {
            if (m_Zoom != null)
            {
                if (Marshal.IsComObject(m_Zoom)) Marshal.FinalReleaseComObject(m_Zoom);
                m_Zoom = null;
            }
        }

        /// <summary>
        /// Окно создано
        /// </summary>
        private void TWTShellZoom_HandleCreated(object sender, EventArgs e)
        {
            if (BRIDENIAShellInstance.Instance != null && m_Zoom == null)
            {
                m_Zoom = (WelvoVan.IMouseZoom)VelriRen.Private.BRIDENIAShellInstance.TWTX.CreatemouseZoom();
                // Init gets the handle as a 32-bit integer and the current scale; UpdateZoom then
                // pushes On, Sight and Grid that may have been set earlier.
                m_Zoom.Init(Handle.ToInt32(), m_ZoomScale);
                UpdateZoom();
            }
        }

        /// <summary>
        /// Обновить параметры увеличения
        /// </summary>
        private void UpdateZoom()
        {
            if (m_Zoom != null)
            {
                // Setting On before the handle exists leaves the timer off until HandleCreated
                // reaches this line.
                timer1.Enabled = m_On;
                m_Zoom.Sight = m_Sight;
                m_Zoom.Grid = m_Grid;
            }

            // Runs even without a zoom object, in which case RefreshZoom falls back to a plain
            // Refresh.
            RefreshZoom();
        }

        /// <summary>
        /// Во сколько раз увеличивать
        /// </summary>
        private int m_ZoomScale = 2;

        /// <summary>
        /// Во сколько раз увеличивать
        /// </summary>
        public int ZoomScale
        {
            get
            {
                return m_ZoomScale;
            }
            set
            {
                int newValue;
                // Clamps to 2..10, so 1 becomes 2, 15 becomes 10 and 5 stays 5; a value that
                // clamps to the current scale, such as 12 when it is already 10, changes nothing.
                if (value < 2)
                    newValue = 2;
                else
                    if (value > 10)
                        newValue = 10;
                    else
                        newValue = value;

                if (newValue != m_ZoomScale)
                {
                    m_ZoomScale = newValue;
                    // Init saw the scale only once, but RefreshZoom passes m_ZoomScale on every
                    // draw, so the new scale takes effect on the next draw.
                    RefreshZoom();
                }
            }
        }

        /// <summary>
        /// Увеличивать
        /// </summary>
        private bool m_On;

        /// <summary>
        /// Увеличивать
        /// </summary>
        public bool On
        {
            get
            {
                return m_On;
            }
            set
            {
                if (m_On != value)
                {
                    m_On = value;
                    UpdateZoom();
                }
            }
        }

        /// <summary>
        /// Показывать прицел
        /// </summary>
        private bool m_Sight;

        /// <summary>
        /// Показывать прицел
        /// </summary>
        public bool Sight
        {
            get
            {
                return m_Sight;
            }
            set
            {
                if (m_Sight != value)
                {
                    m_Sight = value;
                    UpdateZoom();
                }
            }
        }

        /// <summary>
        /// Показывать сетку
        /// </summary>
        private bool m_Grid;

        /// <summary>
        /// Показывать сетку
        /// </summary>
        public bool Grid
        {
            get
            {
                return m_Grid;
            }
            set
            {
                if (m_Grid != value)
                {
                    m_Grid = value;
                    UpdateZoom();
                }
            }
        }

        /// <summary>
        /// Текст, выводимый при увеличении
        /// </summary>
        private string m_Text = string.Empty;

        /// <summary>
        /// Текст, выводимый при увеличении
        /// </summary>
        public override string Text
        {
            get
            {
                return m_Text;
            }
            set
            {
                if (m_Text != value)
                {
                    // Null is stored as an empty string, so RefreshZoom takes the DoZoom branch
                    // without text.
                    if (value == null)
                        m_Text = string.Empty;
                    else
                        m_Text = value;
                    UpdateZoom();
                }
            }
        }

        /// <summary>
        /// Обновить состояние
        /// </summary>
        private void RefreshZoom()
        {
            // Falls back to a plain control Refresh when there is no zoom object, zooming is off
            // (timer disabled) or there is no handle.
            if (m_Zoom == null || ! timer1.Enabled || Handle == IntPtr.Zero)
            {
                Refresh();
                return;
            }

            // с текстом и без
            if (m_Text != null && m_Text.Length > 0)
                m_Zoom.DoZoomWText(Handle.ToInt32(), m_ZoomScale, m_Text);
            else
                m_Zoom.DoZoom(Handle.ToInt32(), m_ZoomScale);
        }

        /// <summary>
        /// Установить позицию мыши относительно текущей позиции
        /// </summary>
        public void MoveMouseCursor(int dx, int dy)
        {
            // Moves the cursor by dx, dy through the zoom object; this does nothing before the
            // handle is created or after it is destroyed.
            if (m_Zoom != null)
                m_Zoom.MoveCursor(dx, dy);
        }

        /// <summary>
        /// Таймер обновления
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks happen only while the timer is enabled, which means On is true and a zoom
            // object exists.
            RefreshZoom();
        }

        // ============[дизайнер]============
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // timer1 was created in the components container, so disposing the container also
                // disposes the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the timer and its Tick handler are set up here; the placeholder panel is built in
        /// the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TWTShellZoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TWTShellZoom";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Панель для дизайнера
        /// </summary>
        private Panel DesignModeImg;

        /// <summary>
        /// Объект увеличения
        /// </summary>
        private WelvoVan.IMouseZoom m_Zoom;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Таймер
        /// </summary>
        private Timer timer1;
    }
}
