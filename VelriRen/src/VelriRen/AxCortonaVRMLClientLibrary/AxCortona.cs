/*
 * Hosts an ActiveX control inside a Windows Forms AxHost, so a form can place it like any other
 * control, and wraps it in typed .NET members. Properties and methods are passed through to the
 * control's ICortona interface, and the control's outgoing _CortonaEvents calls come back out as
 * .NET events. AxHost runs the lifecycle. It creates the control from the class id, then
 * AttachInterfaces stores the interface in ocx, CreateSink connects an AxCortonaEventMulticaster
 * to the control's connection point, and DetachSink disconnects it again. Nearly every member
 * checks ocx first and throws InvalidActiveXStateException while the control is not attached;
 * BackColor and Enabled fall back to the host's own values instead. The internal Raise methods are
 * the only code here that fires the public events.
 */
namespace VelriRen.AxCortonaVRMLClientLibrary
{

using System.Runtime.InteropServices;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using VelriRen.AxCortonaVRMLClientLibrary;


        /// <summary>
        /// The ClsidAttribute and the constructor carry the same class id, which AxHost uses to
        /// create the hosted object. DefaultProperty makes Scene the member the property grid
        /// selects first. DefaultEvent makes OnMouseEnter the event the designer wires up when the
        /// control is double-clicked. DesignTimeVisible keeps the host usable on a design surface.
        /// </summary>
        [System.Windows.Forms.AxHost.ClsidAttribute("{86a88967-7a20-11d2-8eda-00600818edb1}")]
        [DefaultProperty("Scene")]
        [DefaultEvent("OnMouseEnter")]
        [DesignTimeVisibleAttribute(true)]
         public class AxCortona : System.Windows.Forms.AxHost
        {
            /// <summary>
            /// Typed interface to the hosted control, assigned only in AttachInterfaces. It stays
            /// null until that runs, and stays null for good if the cast there fails. Every
            /// forwarding member tests it before use, and nothing in this class sets it back to
            /// null.
            /// </summary>
            private CortonaVRMLClientLibrary6.ICortona ocx;

            /// <summary>
            /// Object that receives the control's outgoing event calls. CreateSink builds it with
            /// this host instance. The field holds a reference to it for as long as the connection
            /// made through cookie is in place.
            /// </summary>
            private AxCortonaVRMLClientLibrary.AxCortonaEventMulticaster eventMulticaster;

            /// <summary>
            /// Handle for the connection made in CreateSink, which DetachSink uses to disconnect.
            /// It is still null if CreateSink never ran, or if it failed before the cookie was
            /// assigned.
            /// </summary>
            private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

            /// <summary>
            /// Passes the class id to AxHost, which creates the ActiveX object from it when the
            /// object is needed. The same id appears, in braces, on the ClsidAttribute of the
            /// class.
            /// </summary>
            public AxCortona() : 
                    base("86a88967-7a20-11d2-8eda-00600818edb1")
            {
            }
            
            /// <summary>
            /// Overrides Control.BackColor. DispId -501 is the standard OLE stock id for back
            /// color, and ComAliasName records that the control stores the value as a 32-bit
            /// OLE_COLOR, not a Color. Hidden serialization keeps the designer from writing this
            /// value into generated initialization code.
            /// </summary>
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            [DispIdAttribute(-501)]
            [ComAliasName("System.UInt32")]
            [Browsable(true)]
            public override System.Drawing.Color BackColor
            {
                // Reads from the control only when it is attached and PropsValid reports its
                // properties usable. Otherwise base.BackColor answers, so unlike most members here
                // this read never throws for a detached control.
                get
                {
                    if ((ocx != null) 
                                && this.PropsValid())
                    {
                        // GetColorFromOleColor converts the control's OLE_COLOR integer to a
                        // Color. For example, 0x0000FF, with red in the low byte, comes back as a
                        // Color with R 255, G 0 and B 0.
                        return GetColorFromOleColor(ocx.BackColor);
                    }
                    // Used before attachment or while PropsValid is false. Here it returns
                    // whatever the setter last stored on the host.
                    return base.BackColor;
                }
                set
                {
                    // The host's own value is set first and every time. A color assigned before
                    // the control exists is therefore kept, and the getter keeps returning it
                    // until the control is attached.
                    base.BackColor = value;
                    // The forward happens only once the control is attached. Unlike the read path,
                    // it does not consult PropsValid.
                    if ((ocx != null))
                    {
                        // Reverse conversion to OLE_COLOR. Color.Red, for example, goes over as
                        // 0x0000FF.
                        ocx.BackColor = GetOleColorFromColor(value);
                    }
                }
            }

            /// <summary>
            /// Stock appearance id -520, passed through as a plain int. Nothing here checks the
            /// range, so any rejection comes from the control as an exception out of the interop
            /// call.
            /// </summary>
            [DispIdAttribute(-520)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int Appearance
            {
                // Like all guarded accessors below, this throws before touching the control when
                // ocx is null. The exception names the property and PropertyGet, so a caller can
                // tell which access failed.
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Appearance;
                }
                // Throws with PropertySet for the same detached state. Otherwise the value goes to
                // the control unchanged.
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Appearance = value;
                }
            }
            
            /// <summary>
            /// Stock ready-state id -525. The control is asked on every read and nothing is cached,
            /// so two reads can differ while the control changes state.
            /// </summary>
            [DispIdAttribute(-525)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int ReadyState
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ReadyState;
                }
                // A setter is exposed as well. It forwards any int it is given without checks.
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadyState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ReadyState = value;
                }
            }
            
            /// <summary>
            /// Only the getter is overridden, so assignments still go through Control's inherited
            /// setter and never reach the control. Browsable false keeps the property out of the
            /// property grid.
            /// </summary>
            [Browsable(false)]
            [DispIdAttribute(-514)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public override bool Enabled
            {
                // Uses the same guarded read as BackColor: the control's value when it is attached
                // and PropsValid holds, otherwise the host's own Enabled.
                get
                {
                    if ((ocx != null) 
                                && this.PropsValid())
                    {
                        return ocx.Enabled;
                    }
                    return base.Enabled;
                }
            }
            
            /// <summary>
            /// DispId 0 makes this the control's default COM member, and DefaultProperty also
            /// points the designer here. Access before attachment throws; the string is not held
            /// for later.
            /// </summary>
            [DispIdAttribute(0)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string Scene
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Scene", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Scene;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Scene", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Scene = value;
                }
            }
            
            /// <summary>
            /// A string passed through at DispId 1. Like Scene it is forwarded directly, but
            /// Browsable false hides it from the property grid.
            /// </summary>
            [Browsable(false)]
            [DispIdAttribute(1)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string SRC
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SRC;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SRC = value;
                }
            }
            
            /// <summary>
            /// Typed as object, so the value comes back exactly as the interop layer delivers it,
            /// with no cast or wrapping here. The setter hands any object to interop to marshal.
            /// </summary>
            [DispIdAttribute(2)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual object Engine
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Engine", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Engine;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Engine", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Engine = value;
                }
            }
            
            /// <summary>
            /// Plain int pass-through at DispId 3. Any range or validity check belongs to the
            /// control, and a failure surfaces as an exception from the interop call.
            /// </summary>
            [DispIdAttribute(3)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int SlowMode
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SlowMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SlowMode;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SlowMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SlowMode = value;
                }
            }

            /// <summary>
            /// The interop layer converts between the COM boolean and .NET bool, so callers only
            /// ever see true or false.
            /// </summary>
            [DispIdAttribute(4)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool Freeze
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Freeze", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Freeze;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Freeze", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Freeze = value;
                }
            }

            /// <summary>
            /// Read from and written to the control on each access, with no copy kept here. A value
            /// set is visible to the control at once.
            /// </summary>
            [DispIdAttribute(5)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool EventProcessed
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EventProcessed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.EventProcessed;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EventProcessed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.EventProcessed = value;
                }
            }
            
            /// <summary>
            /// Bool pass-through at DispId 6, guarded like the rest. It is separate from
            /// ColliderMode at DispId 29, which takes a short.
            /// </summary>
            [DispIdAttribute(6)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool Collider
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Collider", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Collider;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Collider", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Collider = value;
                }
            }

            /// <summary>
            /// Bool pass-through at DispId 7. The getter and setter each throw on their own when
            /// the control is not attached.
            /// </summary>
            [DispIdAttribute(7)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool HeadLight
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HeadLight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.HeadLight;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HeadLight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.HeadLight = value;
                }
            }
            
            /// <summary>
            /// Declared short to match the interop type. A caller holding an int must cast it, and
            /// values outside -32768 to 32767 cannot be expressed.
            /// </summary>
            [DispIdAttribute(8)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual short NavigationMode
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NavigationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.NavigationMode;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NavigationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.NavigationMode = value;
                }
            }
            
            /// <summary>
            /// Short pass-through at DispId 9. Nothing here checks values, so the setter forwards
            /// the cast value unchanged.
            /// </summary>
            [DispIdAttribute(9)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual short NavigationBar
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NavigationBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.NavigationBar;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NavigationBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.NavigationBar = value;
                }
            }
            
            /// <summary>
            /// Bool pass-through at DispId 10. Each access is a separate call to the control.
            /// </summary>
            [DispIdAttribute(10)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool AnimateViewpoints
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnimateViewpoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.AnimateViewpoints;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnimateViewpoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.AnimateViewpoints = value;
                }
            }
            
            /// <summary>
            /// The lower-case name matches the member on the interop interface, and the exception
            /// text uses the same spelling. Renaming it here would not change the DispId binding to
            /// 11.
            /// </summary>
            [DispIdAttribute(11)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int viewpoint_transition_mode
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("viewpoint_transition_mode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.viewpoint_transition_mode;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("viewpoint_transition_mode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.viewpoint_transition_mode = value;
                }
            }

            /// <summary>
            /// Bool pass-through at DispId 12. It keeps the interop member's lower-case name.
            /// </summary>
            [DispIdAttribute(12)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool show_hidden_viewpoints
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("show_hidden_viewpoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.show_hidden_viewpoints;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("show_hidden_viewpoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.show_hidden_viewpoints = value;
                }
            }
            
            /// <summary>
            /// Short pass-through at DispId 13. Callers with an int value must cast it.
            /// </summary>
            [DispIdAttribute(13)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual short ConsoleMode
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConsoleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ConsoleMode;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ConsoleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ConsoleMode = value;
                }
            }
            
            /// <summary>
            /// Int pass-through at DispId 14, with no range check here.
            /// </summary>
            [DispIdAttribute(14)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int TravelSpeed
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TravelSpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.TravelSpeed;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TravelSpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.TravelSpeed = value;
                }
            }

            /// <summary>
            /// Object-typed and lower-case like the interop member. Whatever is assigned is handed
            /// to interop as is.
            /// </summary>
            [DispIdAttribute(15)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual object browser
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("browser", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.browser;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("browser", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.browser = value;
                }
            }

            /// <summary>
            /// Bool pass-through at DispId 16.
            /// </summary>
            [DispIdAttribute(16)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool ShowFps
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFps", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ShowFps;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFps", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ShowFps = value;
                }
            }
            
            /// <summary>
            /// Bool pass-through at DispId 17. The lower-case first letter matches the interop
            /// member.
            /// </summary>
            [DispIdAttribute(17)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool showRenderingTime
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("showRenderingTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.showRenderingTime;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("showRenderingTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.showRenderingTime = value;
                }
            }
            
            /// <summary>
            /// Bool pass-through at DispId 18.
            /// </summary>
            [DispIdAttribute(18)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool ShowProgress
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowProgress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ShowProgress;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowProgress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ShowProgress = value;
                }
            }
            
            /// <summary>
            /// Bool pass-through at DispId 19. It is forwarded on each assignment, so setting it
            /// before attachment throws rather than being remembered.
            /// </summary>
            [DispIdAttribute(19)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool WaitForAllResources
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaitForAllResources", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.WaitForAllResources;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaitForAllResources", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.WaitForAllResources = value;
                }
            }
            
            /// <summary>
            /// String pass-through at DispId 20. The string is sent as given; nothing here checks
            /// it against any list of renderers.
            /// </summary>
            [DispIdAttribute(20)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string RendererName
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RendererName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.RendererName;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RendererName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.RendererName = value;
                }
            }
            
            /// <summary>
            /// Int pass-through at DispId 21. The value is not compared with SupportedRendererHints
            /// before it is sent.
            /// </summary>
            [DispIdAttribute(21)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int RendererHints
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RendererHints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.RendererHints;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RendererHints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.RendererHints = value;
                }
            }
            
            /// <summary>
            /// Despite its name, this exposes a setter too, which forwards whatever int is given,
            /// exactly as the interop interface allows.
            /// </summary>
            [DispIdAttribute(22)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int SupportedRendererHints
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SupportedRendererHints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SupportedRendererHints;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SupportedRendererHints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.SupportedRendererHints = value;
                }
            }

            /// <summary>
            /// Bool pass-through at DispId 23.
            /// </summary>
            [DispIdAttribute(23)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool ShowLogo
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowLogo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ShowLogo;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowLogo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ShowLogo = value;
                }
            }
            
            /// <summary>
            /// Maps to ocx.ContextMenu under a different name, because Control already declares a
            /// ContextMenu member. The exception text uses this wrapper name rather than the
            /// interop one.
            /// </summary>
            [DispIdAttribute(24)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool CtlContextMenu
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlContextMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ContextMenu;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlContextMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ContextMenu = value;
                }
            }
            
            /// <summary>
            /// Read-only here, with only a getter forwarding to ocx.address. Assignment does not
            /// compile.
            /// </summary>
            [DispIdAttribute(25)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int address
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("address", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.address;
                }
            }

            /// <summary>
            /// String pass-through at DispId 26, forwarded unchanged in both directions.
            /// </summary>
            [DispIdAttribute(26)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string baseURL
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("baseURL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.baseURL;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("baseURL", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.baseURL = value;
                }
            }

            /// <summary>
            /// Upper-case name kept from the interop member. Browsable false hides it from the
            /// property grid, but code can still read and write it.
            /// </summary>
            [DispIdAttribute(27)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public virtual string VRML_BACKGROUND_COLOR
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VRML_BACKGROUND_COLOR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.VRML_BACKGROUND_COLOR;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VRML_BACKGROUND_COLOR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.VRML_BACKGROUND_COLOR = value;
                }
            }

            /// <summary>
            /// Same pattern as the property above: hidden from the grid, forwarded in both
            /// directions, throwing when the control is not attached.
            /// </summary>
            [DispIdAttribute(28)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public virtual string VRML_DASHBOARD
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VRML_DASHBOARD", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.VRML_DASHBOARD;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VRML_DASHBOARD", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.VRML_DASHBOARD = value;
                }
            }
            
            /// <summary>
            /// Short pass-through at DispId 29.
            /// </summary>
            [DispIdAttribute(29)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual short ColliderMode
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ColliderMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.ColliderMode;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ColliderMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.ColliderMode = value;
                }
            }
            
            /// <summary>
            /// The interop interface exposes this as get_Mask and let_Mask methods rather than a
            /// property, so the wrapper calls them explicitly. Both directions use an untyped
            /// object.
            /// </summary>
            [DispIdAttribute(30)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual object Mask
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Mask", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.get_Mask();
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Mask", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.let_Mask(value);
                }
            }
            
            /// <summary>
            /// Unlike BackColor, this throws when the control is not attached and keeps no copy on
            /// the host. Values pass through the same OLE_COLOR conversions. DispId 47 sits out of
            /// numeric order here; COM binds by the id, not by where the member appears in the
            /// class.
            /// </summary>
            [DispIdAttribute(47)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual System.Drawing.Color GradientBackColor
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return GetColorFromOleColor(ocx.GradientBackColor);
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GradientBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.GradientBackColor = GetOleColorFromColor(value);
                }
            }

            /// <summary>
            /// Bool pass-through at DispId 31.
            /// </summary>
            [DispIdAttribute(31)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual bool LoadDroppedScene
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDroppedScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.LoadDroppedScene;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDroppedScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.LoadDroppedScene = value;
                }
            }
            
            /// <summary>
            /// Short rather than bool, so the control can receive more than two values. Nothing
            /// here limits which ones.
            /// </summary>
            [DispIdAttribute(32)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual short MuteSound
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MuteSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.MuteSound;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MuteSound", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.MuteSound = value;
                }
            }
            
            /// <summary>
            /// Short pass-through at DispId 33, with no range check.
            /// </summary>
            [DispIdAttribute(33)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual short CpuLoading
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CpuLoading", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.CpuLoading;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CpuLoading", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.CpuLoading = value;
                }
            }
            
            /// <summary>
            /// Read-only: the interop value is returned with no setter on the wrapper.
            /// </summary>
            [DispIdAttribute(34)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int SupportedRendererOptimization
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SupportedRendererOptimization", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SupportedRendererOptimization;
                }
            }
            
            /// <summary>
            /// Int pass-through at DispId 35. The value is not checked against
            /// SupportedRendererOptimization here.
            /// </summary>
            [DispIdAttribute(35)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int RendererOptimization
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RendererOptimization", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.RendererOptimization;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RendererOptimization", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.RendererOptimization = value;
                }
            }
            
            /// <summary>
            /// Read-only and hidden from the grid. It returns the interop collection type directly,
            /// so callers work with the COM object itself.
            /// </summary>
            [DispIdAttribute(36)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public virtual CortonaVRMLClientLibrary6.Renderers Renderers
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Renderers", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Renderers;
                }
            }
            
            /// <summary>
            /// Get and set a single interop Renderer object. Assigning passes the reference through
            /// to the control.
            /// </summary>
            [DispIdAttribute(37)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public virtual CortonaVRMLClientLibrary6.Renderer Renderer
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Renderer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Renderer;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Renderer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Renderer = value;
                }
            }
            
            /// <summary>
            /// Read-only interop collection, returned as the control hands it back.
            /// </summary>
            [DispIdAttribute(38)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public virtual CortonaVRMLClientLibrary6.DisplayModes DisplayModes
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayModes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.DisplayModes;
                }
            }
            
            /// <summary>
            /// Get and set with the interop DisplayMode type, forwarded without conversion.
            /// </summary>
            [DispIdAttribute(39)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            [Browsable(false)]
            public virtual CortonaVRMLClientLibrary6.DisplayMode DisplayMode
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.DisplayMode;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisplayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.DisplayMode = value;
                }
            }
            
            /// <summary>
            /// Read-only float. Each read asks the control for its current value.
            /// </summary>
            [DispIdAttribute(40)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual float FrameRate
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.FrameRate;
                }
            }
            
            /// <summary>
            /// String pass-through at DispId 41.
            /// </summary>
            [DispIdAttribute(41)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string Skin
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Skin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.Skin;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Skin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.Skin = value;
                }
            }
            
            /// <summary>
            /// Read-only stock picture id -523. The control hands back an IPictureDisp, which
            /// AxHost's GetPictureFromIPicture converts into a System.Drawing.Image.
            /// </summary>
            [DispIdAttribute(-523)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            [ComAliasName("stdole.IPictureDisp")]
            public virtual System.Drawing.Image Picture
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Picture", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    // The cast makes the result's type plain to callers. The conversion is done by
                    // the AxHost helper.
                    return ((System.Drawing.Image)(GetPictureFromIPicture(ocx.Picture)));
                }
            }
            
            /// <summary>
            /// Read-only string. The wrapper does not parse it.
            /// </summary>
            [DispIdAttribute(42)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string SupportedNavigationStyles
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SupportedNavigationStyles", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SupportedNavigationStyles;
                }
            }
            
            /// <summary>
            /// String pass-through at DispId 43. The value is not compared with
            /// SupportedNavigationStyles before being sent.
            /// </summary>
            [DispIdAttribute(43)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string NavigationStyle
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NavigationStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.NavigationStyle;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NavigationStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.NavigationStyle = value;
                }
            }
            
            /// <summary>
            /// Read-only string, returned as the control gives it.
            /// </summary>
            [DispIdAttribute(44)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string SupportedNavigationTypes
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SupportedNavigationTypes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.SupportedNavigationTypes;
                }
            }
            
            /// <summary>
            /// String pass-through at DispId 45. It is not checked against
            /// SupportedNavigationTypes.
            /// </summary>
            [DispIdAttribute(45)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual string NavigationType
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NavigationType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.NavigationType;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NavigationType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.NavigationType = value;
                }
            }
            
            /// <summary>
            /// Int pass-through at DispId 46, the last property on the interface.
            /// </summary>
            [DispIdAttribute(46)]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
            public virtual int InputDevices
            {
                get
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InputDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                    return ocx.InputDevices;
                }
                set
                {
                    if ((ocx == null))
                    {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InputDevices", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                    }
                    ocx.InputDevices = value;
                }
            }

            /// <summary>
            /// Control already declares a Click event, so this one has a separate name. It fires
            /// only through RaiseOnClickEvent.
            /// </summary>
            public event System.EventHandler ClickEvent;
            
            /// <summary>
            /// Plain EventHandler with no extra data. It fires only through RaiseOnDblClick.
            /// </summary>
            public event System.EventHandler DblClick;
            
            /// <summary>
            /// The suffix keeps it apart from Control.MouseMove. Handlers receive the namespace's
            /// _CortonaEvents_MouseMoveEvent argument type.
            /// </summary>
            public event _CortonaEvents_MouseMoveEventHandler MouseMoveEvent;
            
            /// <summary>
            /// Separate from Control.MouseDown, and raised only by RaiseOnMouseDownEvent.
            /// </summary>
            public event _CortonaEvents_MouseDownEventHandler MouseDownEvent;
            
            /// <summary>
            /// Separate from Control.MouseUp, and raised only by RaiseOnMouseUpEvent.
            /// </summary>
            public event _CortonaEvents_MouseUpEventHandler MouseUpEvent;
            
            /// <summary>
            /// The DefaultEvent of the class, so the designer creates a handler for this one on
            /// double-click. It carries plain EventArgs.
            /// </summary>
            public event EventHandler OnMouseEnter;

            /// <summary>
            /// Plain EventHandler, raised only by RaiseOnOnMouseOut.
            /// </summary>
            public event EventHandler OnMouseOut;

            /// <summary>
            /// Typed delegate whose argument class carries the event's data. It is raised only by
            /// RaiseOnOnEventOut.
            /// </summary>
            public event _CortonaEvents_OnEventOutEventHandler OnEventOut;

            /// <summary>
            /// Raised only by RaiseOnOnSceneLoaded, with its own argument type.
            /// </summary>
            public event _CortonaEvents_OnSceneLoadedEventHandler OnSceneLoaded;

            /// <summary>
            /// Raised only by RaiseOnOnAnchor.
            /// </summary>
            public event _CortonaEvents_OnAnchorEventHandler OnAnchor;

            /// <summary>
            /// Plain EventHandler, raised only by RaiseOnOnSceneUnloaded.
            /// </summary>
            public event System.EventHandler OnSceneUnloaded;

            /// <summary>
            /// Raised only by RaiseOnOnDrag. OnDragLeave below is a separate event with plain
            /// EventArgs.
            /// </summary>
            public event _CortonaEvents_OnDragEventHandler OnDrag;
            
            /// <summary>
            /// Raised only by RaiseOnOnDrop.
            /// </summary>
            public event _CortonaEvents_OnDropEventHandler OnDrop;

            /// <summary>
            /// Raised only by RaiseOnOnFrameRateMeasured. The FrameRate property can be read on its
            /// own at any time while the control is attached.
            /// </summary>
            public event _CortonaEvents_OnFrameRateMeasuredEventHandler OnFrameRateMeasured;
            
            /// <summary>
            /// Raised only by RaiseOnOnKeyDown, with the namespace's own argument type rather than
            /// KeyEventArgs.
            /// </summary>
            public event _CortonaEvents_OnKeyDownEventHandler OnKeyDown;
            
            /// <summary>
            /// Raised only by RaiseOnOnKeyUp.
            /// </summary>
            public event _CortonaEvents_OnKeyUpEventHandler OnKeyUp;

            /// <summary>
            /// Raised only by RaiseOnOnCameraMove.
            /// </summary>
            public event _CortonaEvents_OnCameraMoveEventHandler OnCameraMove;

            /// <summary>
            /// Raised only by RaiseOnOnMouseWheel, with its own argument type rather than
            /// MouseEventArgs.
            /// </summary>
            public event _CortonaEvents_OnMouseWheelEventHandler OnMouseWheel;

            /// <summary>
            /// Plain EventHandler, raised only by RaiseOnOnDragLeave.
            /// </summary>
            public event System.EventHandler OnDragLeave;
            
            /// <summary>
            /// Declared virtual without override, so it is a new member. A call through a
            /// Control-typed reference runs the inherited Refresh, not this forward to the control.
            /// </summary>
            public virtual void Refresh()
            {
                // Methods use the same guard as properties, reporting MethodInvoke as the kind of
                // access.
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                ocx.Refresh();
            }
            
            /// <summary>
            /// Forwards with no arguments. It throws when the control is not attached.
            /// </summary>
            public virtual void Edit()
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Edit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                ocx.Edit();
            }
            
            /// <summary>
            /// The message string goes to the control unchanged, null included.
            /// </summary>
            public virtual void trace(string message)
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("trace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                ocx.trace(message);
            }
            
            /// <summary>
            /// Sends the command string to the control as given. Its meaning is decided by the
            /// control, and a failure there comes back as an exception from the interop call.
            /// </summary>
            public virtual void uiAction(string command)
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("uiAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                ocx.uiAction(command);
            }

            /// <summary>
            /// AxHost calls this to connect event delivery. It uses ocx, so it needs
            /// AttachInterfaces to have succeeded first.
            /// </summary>
            protected override void CreateSink()
            {
                // Every failure is swallowed. If the control is detached or lacks the connection
                // point, no sink is connected and the host goes on working without events.
                try
                {
                    // The multicaster is built before the cookie so that it exists when the
                    // connection is made. It is given this host instance.
                    eventMulticaster = new AxCortonaEventMulticaster(this);
                    // The cookie asks ocx for its _CortonaEvents connection point and registers
                    // the multicaster there as the sink.
                    cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CortonaVRMLClientLibrary6._CortonaEvents));
                }
                catch (System.Exception exception)
                {
                }
            }
            
            /// <summary>
            /// AxHost calls this when tearing down event delivery. It undoes the connection made in
            /// CreateSink.
            /// </summary>
            protected override void DetachSink()
            {
                try
                {
                    // If CreateSink failed, cookie is null. The resulting exception is caught and
                    // ignored like any other failure here.
                    cookie.Disconnect();
                }
                catch (System.Exception exception)
                {
                }
            }
            
            /// <summary>
            /// AxHost calls this once the ActiveX object exists. It is the only place ocx is
            /// assigned.
            /// </summary>
            protected override void AttachInterfaces()
            {
                try
                {
                    // The cast to ICortona fails if the object lacks that interface. The exception
                    // is swallowed, ocx stays null, and later member access throws
                    // InvalidActiveXStateException.
                    ocx = ((CortonaVRMLClientLibrary6.ICortona)(this.GetOcx()));
                }
                catch (System.Exception exception)
                {
                }
            }
            
            /// <summary>
            /// Internal, so only code in this assembly can fire the event; the multicaster built in
            /// CreateSink is given this host. The sender passed in is forwarded as is, so handlers
            /// may see something other than this host.
            /// </summary>
            internal void RaiseOnClickEvent(object sender, EventArgs e)
            {
                // With no subscribers the event field is null, and the method returns without
                // doing anything.
                if ((ClickEvent != null))
                {
                    ClickEvent(sender, e);
                }
            }
            
            /// <summary>
            /// Same shape as the method above: forwards sender and args to DblClick when it has
            /// handlers.
            /// </summary>
            internal void RaiseOnDblClick(object sender, EventArgs e)
            {
                if ((DblClick != null))
                {
                    DblClick(sender, e);
                }
            }
            
            /// <summary>
            /// The argument object is handed to handlers unchanged; nothing here copies or converts
            /// it.
            /// </summary>
            internal void RaiseOnMouseMoveEvent(object sender, _CortonaEvents_MouseMoveEvent e)
            {
                if ((MouseMoveEvent != null))
                {
                    MouseMoveEvent(sender, e);
                }
            }
            
            /// <summary>
            /// Fires MouseDownEvent when it has handlers, and otherwise does nothing.
            /// </summary>
            internal void RaiseOnMouseDownEvent(object sender, _CortonaEvents_MouseDownEvent e)
            {
                if ((MouseDownEvent != null))
                {
                    MouseDownEvent(sender, e);
                }
            }
            
            /// <summary>
            /// Fires MouseUpEvent when it has handlers, and otherwise does nothing.
            /// </summary>
            internal void RaiseOnMouseUpEvent(object sender, _CortonaEvents_MouseUpEvent e)
            {
                if ((MouseUpEvent != null))
                {
                    MouseUpEvent(sender, e);
                }
            }
            
            /// <summary>
            /// The doubled On in the name comes from the Raise prefix plus the event's own On
            /// prefix. The same pattern holds for every method below.
            /// </summary>
            internal void RaiseOnOnMouseEnter(object sender, EventArgs e)
            {
                if ((OnMouseEnter != null))
                {
                    OnMouseEnter(sender, e);
                }
            }

            /// <summary>
            /// Fires OnMouseOut when it has handlers, passing plain EventArgs along.
            /// </summary>
            internal void RaiseOnOnMouseOut(object sender, EventArgs e)
            {
                if ((OnMouseOut != null))
                {
                    OnMouseOut(sender, e);
                }
            }

            /// <summary>
            /// Forwards the typed event argument to OnEventOut handlers unchanged.
            /// </summary>
            internal void RaiseOnOnEventOut(object sender, _CortonaEvents_OnEventOutEvent e)
            {
                if ((OnEventOut != null))
                {
                    OnEventOut(sender, e);
                }
            }

            /// <summary>
            /// Fires OnSceneLoaded when it has handlers.
            /// </summary>
            internal void RaiseOnOnSceneLoaded(object sender, _CortonaEvents_OnSceneLoadedEvent e)
            {
                if ((OnSceneLoaded != null))
                {
                    OnSceneLoaded(sender, e);
                }
            }

            /// <summary>
            /// Fires OnAnchor when it has handlers, passing the typed argument through.
            /// </summary>
            internal void RaiseOnOnAnchor(object sender, _CortonaEvents_OnAnchorEvent e)
            {
                if ((OnAnchor != null))
                {
                    OnAnchor(sender, e);
                }
            }

            /// <summary>
            /// Fires OnSceneUnloaded when it has handlers.
            /// </summary>
            internal void RaiseOnOnSceneUnloaded(object sender, EventArgs e)
            {
                if ((OnSceneUnloaded != null))
                {
                    OnSceneUnloaded(sender, e);
                }
            }

            /// <summary>
            /// Fires OnMouseWheel when it has handlers.
            /// </summary>
            internal void RaiseOnOnMouseWheel(object sender, _CortonaEvents_OnMouseWheelEvent e)
            {
                if ((OnMouseWheel != null))
                {
                    OnMouseWheel(sender, e);
                }
            }

            /// <summary>
            /// Fires OnDragLeave when it has handlers, passing plain EventArgs along.
            /// </summary>
            internal void RaiseOnOnDragLeave(object sender, EventArgs e)
            {
                if ((OnDragLeave != null))
                {
                    OnDragLeave(sender, e);
                }
            }

            /// <summary>
            /// Fires OnDrag when it has handlers.
            /// </summary>
            internal void RaiseOnOnDrag(object sender, _CortonaEvents_OnDragEvent e)
            {
                if ((OnDrag != null))
                {
                    OnDrag(sender, e);
                }
            }

            /// <summary>
            /// Fires OnDrop when it has handlers.
            /// </summary>
            internal void RaiseOnOnDrop(object sender, _CortonaEvents_OnDropEvent e)
            {
                if ((OnDrop != null))
                {
                    OnDrop(sender, e);
                }
            }

            /// <summary>
            /// Fires OnFrameRateMeasured when it has handlers, passing the typed argument through.
            /// </summary>
            internal void RaiseOnOnFrameRateMeasured(object sender, _CortonaEvents_OnFrameRateMeasuredEvent e)
            {
                if ((OnFrameRateMeasured != null))
                {
                    OnFrameRateMeasured(sender, e);
                }
            }
            
            /// <summary>
            /// Fires OnKeyDown when it has handlers.
            /// </summary>
            internal void RaiseOnOnKeyDown(object sender, _CortonaEvents_OnKeyDownEvent e)
            {
                if ((OnKeyDown != null))
                {
                    OnKeyDown(sender, e);
                }
            }
            
            /// <summary>
            /// Fires OnKeyUp when it has handlers.
            /// </summary>
            internal void RaiseOnOnKeyUp(object sender, _CortonaEvents_OnKeyUpEvent e)
            {
                if ((OnKeyUp != null))
                {
                    OnKeyUp(sender, e);
                }
            }

            /// <summary>
            /// Fires OnCameraMove when it has handlers. It does nothing otherwise.
            /// </summary>
            internal void RaiseOnOnCameraMove(object sender, _CortonaEvents_OnCameraMoveEvent e)
            {
                if ((OnCameraMove != null))
                {
                    OnCameraMove(sender, e);
                }
            }
        }
    

}
