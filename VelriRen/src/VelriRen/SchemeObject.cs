/*
 * Wraps a native scheme object and gives managed access to creating and looking up its child
 * controls (panels, pictures, text, buttons, device windows, ellipses, lines, painters, polygons),
 * and to its layers, coordinate conversion, update locking, enabling and visibility. For each
 * control kind, an internal four-argument Create method calls the matching native create call with
 * a style value (the device window call takes none), the residence cast to int and a shared flag.
 * It then hands the native result to WrapObject with the requested managed type, the kind's base
 * type and the argument list, and casts the result. The public overloads only supply what the
 * caller leaves out: RESIDENCE_CLIENT, the kind's own type and a null argument list. Get methods
 * look a control up by path through the native object and wrap it the same way. The generic
 * CreateControl and CreatePanelEx methods instead build a T with new() and let that instance
 * create itself against this scheme.
 */
using System;
using System.Linq;
using WelvoVan;
using static VelriRen.Private.BRIDENIAShellInstance;
namespace VelriRen
{
    /// <summary>
    /// 图元类是所有Panel/Picture/Text等图元类的基类，其对象用来操作整体TWTShell软件界面的图元，SchemeObject类派生于SchemeBase，拥有SchemeBase的一切特性。
    /// <para>可以执行GetExteriorScheme(out XXXX scheme)、GetRootScheme(out XXXX scheme)来获取一个SchemeObject派生对象。</para>
    /// <para>SchemeObject类还包含了和图元的画面和内部相关的大量属性和方法。</para>
    /// <para>关于画面概念，BRIDENIAShell在图元某一些状态下会自动向图元发一调用消息。例如，当图元被创建或者被装载启用的时候，会向图元发送ONCREATE消息；当图元不再启用，被关闭的时候，系统会向图元发送ONCLOSE消息等等。SchemeObject类只是一个基类，只是包含了画面(ONCREATE, ONCLOSE等)的一般消息和画面功能。但每种派生于他的具体的图元类都会有包含相应的属性，方法，消息。</para>
    /// </summary>
    public class SchemeObject : SchemeBase
    {
        /// <summary>
        /// 获取SchemeObject类包含的NativeObject对象(ISchemeObject)的指针。
        /// <para>BRIDENIAShellDotNet类库C++/CLI用通的元素，一般用户不需要关心。</para> 
        /// </summary>
        internal new ISchemeObject NativeObject
        {
            get
            {
                // Hides the base NativeObject with a typed view. The explicit cast throws
                // InvalidCastException if the base native object does not implement ISchemeObject.
                // Every native call made by the instance methods below goes through this cast.
                return (ISchemeObject)base.NativeObject;
            }
        }

        /// <summary>
        /// Passed as the last argument of each native create call in this class. The panel,
        /// picture, text, button, device window, ellipse, line, painter and polygon creators
        /// therefore all send the same value, 1, and changing it here changes all nine.
        /// </summary>
        const int c_CREATECONTROLFLAGS_RETURNEXISTING = 1;

        /// <summary>
        /// 创建一个空白嵌板<br />
        /// 成功后返回嵌板对象。<br />
        /// BRIDENIAShell框架用通的元素，一般用户不需要关心。<br />
        /// </summary>
        internal SchemePanelBase CreatePanel(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // Panels pass the literal -2 as the style argument, where the other control types pass
            // a value from BRIDENIAControlStyleEnum. Keep it as it is unless the native panel call
            // is known to accept another value.
            return (SchemePanelBase)WrapObject(
                NativeObject.CreatePanelControl(
                    name, -2,
                    (int)residence,
                    c_CREATECONTROLFLAGS_RETURNEXISTING),
                objType, typeof(SchemePanelBase), list);
        }

        /// <summary>
        /// 创建一个空白嵌板<br />
        /// 成功后返回嵌板对象。<br />
        /// </summary>
        public SchemePanel CreatePanel(string name, TWTControlResidenceEnum residence, Type objType)
        {
            // The internal overload is typed SchemePanelBase. This cast to SchemePanel throws
            // InvalidCastException if the wrapped result is a SchemePanelBase that is not a
            // SchemePanel, and it lets a null result through unchanged. The argument list is null
            // because the public overloads take no extra arguments.
            return (SchemePanel)CreatePanel(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白嵌板<br />
        /// 成功后返回嵌板对象。<br />
        /// </summary>
        public SchemePanel CreatePanel(string name, TWTControlResidenceEnum residence)
        {
            // The requested managed type is SchemePanel itself, so the cast back matches what was
            // asked for whenever the wrapper honours the requested type.
            return (SchemePanel)CreatePanel(name, residence, typeof(SchemePanel), null);
        }

        /// <summary>
        /// 创建一个空白嵌板<br />
        /// 成功后返回嵌板对象。<br />
        /// </summary>
        public new SchemePanel CreatePanel(string name, Type objType)
        {
            // Residence defaults to RESIDENCE_CLIENT. Because of the new modifier, a call made
            // through a SchemeBase-typed reference does not reach this method.
            return (SchemePanel)CreatePanel(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白嵌板<br />
        /// 成功后返回嵌板对象。<br />
        /// </summary>
        public new SchemePanel CreatePanel(string name)
        {
            return (SchemePanel)CreatePanel(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemePanel), null);
        }

        /// <summary>
        /// 获取一个嵌板<br />
        /// 成功后返回嵌板对象。<br />
        /// </summary>
        public SchemePanel GetPanel(string path, Type objType)
        {
            // Lookup is by path rather than by name. The three-argument WrapObject form is used
            // with objType as the requested type and SchemePanel as the expected base; no argument
            // list is passed.
            return (SchemePanel)WrapObject(NativeObject.GetPanelControl(path), objType, typeof(SchemePanel));
        }

        /// <summary>
        /// 获取一个嵌板<br />
        /// 成功后返回嵌板对象。<br />
        /// </summary>
        public SchemePanel GetPanel(string path)
        {
            // Default lookup: the wrapper type is SchemePanel, so the cast in the overload above
            // always targets the requested type.
            return GetPanel(path, typeof(SchemePanel));
        }

        /// <summary>
        /// 创建一个空白图像构件<br />
        /// 成功后返回图像构件对象。<br />
        /// </summary>
        internal SchemePicture CreatePicture(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // Same pattern as the panel creator, except that the style sent is STYLE_BLANK cast to
            // int rather than the literal -2. The residence enum is likewise cast to int for the
            // native call.
            return (SchemePicture)WrapObject(
                NativeObject.CreatePictureControl(
                    name, (int)BRIDENIAControlStyleEnum.STYLE_BLANK, 
                    (int)residence,
                    c_CREATECONTROLFLAGS_RETURNEXISTING),
                objType, typeof(SchemePicture), list);
        }

        /// <summary>
        /// 创建一个空白图像构件<br />
        /// 成功后返回图像构件对象。<br />
        /// </summary>
        public SchemePicture CreatePicture(string name, TWTControlResidenceEnum residence, Type objType)
        {
            // Forwards with a null argument list. Unlike CreatePanel, the internal overload
            // already returns SchemePicture, so no second cast is needed here.
            return CreatePicture(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白图像构件<br />
        /// 成功后返回图像构件对象。<br />
        /// </summary>
        public SchemePicture CreatePicture(string name, TWTControlResidenceEnum residence)
        {
            // Both the managed type and the cast target are SchemePicture.
            return CreatePicture(name, residence, typeof(SchemePicture), null);
        }

        /// <summary>
        /// 创建一个空白图像构件<br />
        /// 成功后返回图像构件对象。<br />
        /// </summary>
        public new SchemePicture CreatePicture(string name, Type objType)
        {
            return CreatePicture(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白图像构件<br />
        /// 成功后返回图像构件对象。<br />
        /// </summary>
        public new SchemePicture CreatePicture(string name)
        {
            // Residence RESIDENCE_CLIENT, managed type SchemePicture and no argument list: the
            // fewest-argument form for pictures.
            return CreatePicture(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemePicture), null);
        }

        /// <summary>
        /// 获取一个图像构件<br />
        /// 成功后返回图像构件对象。<br />
        /// </summary>
        public SchemePicture GetPicture(string path, Type objType)
        {
            // The native lookup result is wrapped with objType requested and SchemePicture as the
            // expected base. A wrapper that is not a SchemePicture makes the cast throw
            // InvalidCastException.
            return (SchemePicture)WrapObject(NativeObject.GetPictureControl(path), objType, typeof(SchemePicture));
        }

        /// <summary>
        /// 获取一个图像构件<br />
        /// 成功后返回图像构件对象。<br />
        /// </summary>
        public SchemePicture GetPicture(string path)
        {
            // Default lookup with SchemePicture as the wrapper type.
            return GetPicture(path, typeof(SchemePicture));
        }

        /// <summary>
        /// 创建一个空白文字构件<br />
        /// 成功后返回文字构件对象。<br />
        /// </summary>
        internal SchemeText CreateText(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // Text controls use STYLE_BLANK, like pictures, ellipses, lines, painters and
            // polygons.
            return (SchemeText)WrapObject(
                NativeObject.CreateTextControl(
                    name, (int)BRIDENIAControlStyleEnum.STYLE_BLANK, 
                    (int)residence, 
                    c_CREATECONTROLFLAGS_RETURNEXISTING),
                objType, typeof(SchemeText), list);
        }

        /// <summary>
        /// 创建一个空白文字构件<br />
        /// 成功后返回文字构件对象。<br />
        /// </summary>
        public SchemeText CreateText(string name, TWTControlResidenceEnum residence, Type objType)
        {
            return CreateText(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白文字构件<br />
        /// 成功后返回文字构件对象。<br />
        /// </summary>
        public SchemeText CreateText(string name, TWTControlResidenceEnum residence)
        {
            return CreateText(name, residence, typeof(SchemeText), null);
        }

        /// <summary>
        /// 创建一个空白文字构件<br />
        /// 成功后返回文字构件对象。<br />
        /// </summary>
        public new SchemeText CreateText(string name, Type objType)
        {
            return CreateText(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白文字构件<br />
        /// 成功后返回文字构件对象。<br />
        /// </summary>
        public new SchemeText CreateText(string name)
        {
            // All defaults: RESIDENCE_CLIENT, SchemeText and a null argument list.
            return CreateText(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemeText), null);
        }
        /// <summary>
        /// 获取一个文字构件<br />
        /// 成功后返回文字构件对象。<br />
        /// </summary>
        public SchemeText GetText(string path, Type objType)
        {
            // Same path-based lookup as the other Get methods, with SchemeText as the expected
            // base type for the cast.
            return (SchemeText)WrapObject(NativeObject.GetTextControl(path), objType, typeof(SchemeText));
        }

        /// <summary>
        /// 获取一个文字构件<br />
        /// 成功后返回文字构件对象。<br />
        /// </summary>
        public SchemeText GetText(string path)
        {
            return GetText(path, typeof(SchemeText));
        }

        /// <summary>
        /// 创建一个空白按键构件<br />
        /// 成功后返回按键构件对象。<br />
        /// </summary>
        internal SchemeButton CreateButton(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // Buttons are created with HORZ_VERT_ADJUST as the style rather than STYLE_BLANK; no
            // other creator in this class sends that value.
            return (SchemeButton)WrapObject(
                NativeObject.CreateButtonControl(
                    name, (int)BRIDENIAControlStyleEnum.HORZ_VERT_ADJUST,
                    (int)residence,
                    c_CREATECONTROLFLAGS_RETURNEXISTING),
                objType, typeof(SchemeButton), list);
        }

        /// <summary>
        /// 创建一个空白按键构件<br />
        /// 成功后返回按键构件对象。<br />
        /// </summary>
        public SchemeButton CreateButton(string name, TWTControlResidenceEnum residence, Type objType)
        {
            return CreateButton(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白按键构件<br />
        /// 成功后返回按键构件对象。<br />
        /// </summary>
        public SchemeButton CreateButton(string name, TWTControlResidenceEnum residence)
        {
            return CreateButton(name, residence, typeof(SchemeButton), null);
        }

        /// <summary>
        /// 创建一个空白按键构件<br />
        /// 成功后返回按键构件对象。<br />
        /// </summary>
        public new SchemeButton CreateButton(string name, Type objType)
        {
            return CreateButton(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白按键构件<br />
        /// 成功后返回按键构件对象。<br />
        /// </summary>
        public new SchemeButton CreateButton(string name)
        {
            // All defaults: RESIDENCE_CLIENT, SchemeButton and a null argument list.
            return CreateButton(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemeButton), null);
        }
        /// <summary>
        /// 获取一个按键构件<br />
        /// 成功后返回按键构件对象。<br />
        /// </summary>
        public SchemeButton GetButton(string path, Type objType)
        {
            // Wraps the native button found at path. The cast to SchemeButton throws
            // InvalidCastException if the wrapper has another type.
            return (SchemeButton)WrapObject(NativeObject.GetButtonControl(path), objType, typeof(SchemeButton));
        }

        /// <summary>
        /// 获取一个按键构件<br />
        /// 成功后返回按键构件对象。<br />
        /// </summary>
        public SchemeButton GetButton(string path)
        {
            return GetButton(path, typeof(SchemeButton));
        }

        /// <summary>
        /// 创建一个空白仪表窗口构件<br />
        /// 成功后返回仪表窗口构件对象。<br />
        /// </summary>
        internal SchemeDeviceWindow CreateDeviceWindow(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // The native device-window call takes no style argument, so only the name, the
            // residence cast to int and the shared flag are sent. It is also the one native create
            // call here whose name does not end in Control.
            return (SchemeDeviceWindow)WrapObject(
                NativeObject.CreateDeviceWindow(
                    name, (int)residence, 
                    c_CREATECONTROLFLAGS_RETURNEXISTING),
                objType, typeof(SchemeDeviceWindow), list);
        }

        /// <summary>
        /// 创建一个空白仪表窗口构件<br />
        /// 成功后返回仪表窗口构件对象。<br />
        /// </summary>
        public SchemeDeviceWindow CreateDeviceWindow(string name, TWTControlResidenceEnum residence, Type objType)
        {
            return CreateDeviceWindow(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白仪表窗口构件<br />
        /// 成功后返回仪表窗口构件对象。<br />
        /// </summary>
        public SchemeDeviceWindow CreateDeviceWindow(string name, TWTControlResidenceEnum residence)
        {
            return CreateDeviceWindow(name, residence, typeof(SchemeDeviceWindow), null);
        }

        /// <summary>
        /// 创建一个空白仪表窗口构件<br />
        /// 成功后返回仪表窗口构件对象。<br />
        /// </summary>
        public new SchemeDeviceWindow CreateDeviceWindow(string name, Type objType)
        {
            return CreateDeviceWindow(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白仪表窗口构件<br />
        /// 成功后返回仪表窗口构件对象。<br />
        /// </summary>
        public new SchemeDeviceWindow CreateDeviceWindow(string name)
        {
            return CreateDeviceWindow(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemeDeviceWindow), null);
        }
        /// <summary>
        /// 获取一个仪表窗口构件<br />
        /// 成功后返回仪表窗口构件对象。<br />
        /// </summary>
        public SchemeDeviceWindow GetDeviceWindow(string path, Type objType)
        {
            // The lookup uses GetDeviceWindow, which matches the creator's naming rather than the
            // Get…Control form used by the other kinds.
            return (SchemeDeviceWindow)WrapObject(NativeObject.GetDeviceWindow(path), objType, typeof(SchemeDeviceWindow));
        }

        /// <summary>
        /// 获取一个仪表窗口构件<br />
        /// 成功后返回仪表窗口构件对象。<br />
        /// </summary>
        public SchemeDeviceWindow GetDeviceWindow(string path)
        {
            return GetDeviceWindow(path, typeof(SchemeDeviceWindow));
        }

        /// <summary>
        /// 创建一个空白椭圆构件<br />
        /// 成功后返回椭圆构件对象。<br />
        /// </summary>
        internal SchemeEllipse CreateEllipse(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // Ellipses follow the STYLE_BLANK pattern. Only the native method and the base type
            // SchemeEllipse differ from the text creator.
            return (SchemeEllipse)WrapObject(
                 NativeObject.CreateEllipseControl(
                     name, (int)BRIDENIAControlStyleEnum.STYLE_BLANK, 
                     (int)residence, 
                     c_CREATECONTROLFLAGS_RETURNEXISTING),
                 objType, typeof(SchemeEllipse), list);
        }

        /// <summary>
        /// 创建一个空白椭圆构件<br />
        /// 成功后返回椭圆构件对象。<br />
        /// </summary>
        public SchemeEllipse CreateEllipse(string name, TWTControlResidenceEnum residence, Type objType)
        {
            return CreateEllipse(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白椭圆构件<br />
        /// 成功后返回椭圆构件对象。<br />
        /// </summary>
        public SchemeEllipse CreateEllipse(string name, TWTControlResidenceEnum residence)
        {
            return CreateEllipse(name, residence, typeof(SchemeEllipse), null);
        }

        /// <summary>
        /// 创建一个空白椭圆构件<br />
        /// 成功后返回椭圆构件对象。<br />
        /// </summary>
        public new SchemeEllipse CreateEllipse(string name, Type objType)
        {
            return CreateEllipse(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白椭圆构件<br />
        /// 成功后返回椭圆构件对象。<br />
        /// </summary>
        public new SchemeEllipse CreateEllipse(string name)
        {
            return CreateEllipse(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemeEllipse), null);
        }
        /// <summary>
        /// 获取一个椭圆构件<br />
        /// 成功后返回椭圆构件对象。<br />
        /// </summary>
        public SchemeEllipse GetEllipse(string path, Type objType)
        {
            return (SchemeEllipse)WrapObject(NativeObject.GetEllipseControl(path), objType, typeof(SchemeEllipse));
        }

        /// <summary>
        /// 获取一个椭圆构件<br />
        /// 成功后返回椭圆构件对象。<br />
        /// </summary>
        public SchemeEllipse GetEllipse(string path)
        {
            // Default lookup with SchemeEllipse as the wrapper type.
            return GetEllipse(path, typeof(SchemeEllipse));
        }

        /// <summary>
        /// 创建一个空白直线构件<br />
        /// 成功后返回直线构件对象。<br />
        /// </summary>
        internal SchemeLine CreateLine(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // Lines follow the STYLE_BLANK pattern, with SchemeLine as the expected base type.
            return (SchemeLine)WrapObject(
                NativeObject.CreateLineControl(
                    name, (int)BRIDENIAControlStyleEnum.STYLE_BLANK, 
                    (int)residence,
                    c_CREATECONTROLFLAGS_RETURNEXISTING),
                objType, typeof(SchemeLine), list);
        }

        /// <summary>
        /// 创建一个空白直线构件<br />
        /// 成功后返回直线构件对象。<br />
        /// </summary>
        public SchemeLine CreateLine(string name, TWTControlResidenceEnum residence, Type objType)
        {
            return CreateLine(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白直线构件<br />
        /// 成功后返回直线构件对象。<br />
        /// </summary>
        public SchemeLine CreateLine(string name, TWTControlResidenceEnum residence)
        {
            return CreateLine(name, residence, typeof(SchemeLine), null);
        }

        /// <summary>
        /// 创建一个空白直线构件<br />
        /// 成功后返回直线构件对象。<br />
        /// </summary>
        public new SchemeLine CreateLine(string name, Type objType)
        {
            return CreateLine(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白直线构件<br />
        /// 成功后返回直线构件对象。<br />
        /// </summary>
        public new SchemeLine CreateLine(string name)
        {
            return CreateLine(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemeLine), null);
        }

        /// <summary>
        /// 获取一个直线构件<br />
        /// 成功后返回直线构件对象。<br />
        /// </summary>
        public SchemeLine GetLine(string path, Type objType)
        {
            return (SchemeLine)WrapObject(NativeObject.GetLineControl(path), objType, typeof(SchemeLine));
        }

        /// <summary>
        /// 获取一个直线构件<br />
        /// 成功后返回直线构件对象。<br />
        /// </summary>
        public SchemeLine GetLine(string path)
        {
            // Default lookup with SchemeLine as the wrapper type.
            return GetLine(path, typeof(SchemeLine));
        }

        /// <summary>
        /// 创建一个空白画笔<br />
        /// 成功后返回画笔对象。<br />
        /// </summary>
        internal SchemePainter CreatePainter(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // Painters go through the same create path as the drawn shapes, with STYLE_BLANK and
            // the shared flag.
            return (SchemePainter)WrapObject(
                NativeObject.CreatePainterControl(
                    name, (int)BRIDENIAControlStyleEnum.STYLE_BLANK,
                    (int)residence,
                    c_CREATECONTROLFLAGS_RETURNEXISTING),
                objType, typeof(SchemePainter), list);
        }

        /// <summary>
        /// 创建一个空白画笔<br />
        /// 成功后返回画笔对象。<br />
        /// </summary>
        public SchemePainter CreatePainter(string name, TWTControlResidenceEnum residence, Type objType)
        {
            return CreatePainter(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白画笔<br />
        /// 成功后返回画笔对象。<br />
        /// </summary>
        public SchemePainter CreatePainter(string name, TWTControlResidenceEnum residence)
        {
            return CreatePainter(name, residence, typeof(SchemePainter), null);
        }

        /// <summary>
        /// 创建一个空白画笔<br />
        /// 成功后返回画笔对象。<br />
        /// </summary>
        public new SchemePainter CreatePainter(string name, Type objType)
        {
            return CreatePainter(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白画笔<br />
        /// 成功后返回画笔对象。<br />
        /// </summary>
        public new SchemePainter CreatePainter(string name)
        {
            return CreatePainter(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemePainter), null);
        }

        /// <summary>
        /// 获取一个画笔<br />
        /// 成功后返回画笔对象。<br />
        /// </summary>
        /// <param name="path">画笔的绝对路径名, 绝对路径名指明了这个画笔所在的图元。</param>
        /// <returns>获取的画笔对象，类型为SchemePainter或从SchemePainter派生出来的类型。</returns>
        public SchemePainter GetPainter(string path, Type objType)
        {
            // The path string goes to the native lookup unchanged; nothing on the managed side
            // checks or normalises it.
            return (SchemePainter)WrapObject(NativeObject.GetPainterControl(path), objType, typeof(SchemePainter));
        }

        /// <summary>
        /// 获取一个画笔<br />
        /// 成功后返回画笔对象。<br />
        /// </summary>
        public SchemePainter GetPainter(string path)
        {
            return GetPainter(path, typeof(SchemePainter));
        }

        /// <summary>
        /// 创建一个空白多边形构件<br />
        /// 成功后返回多边形构件对象。<br />
        /// </summary>
        internal SchemePolygon CreatePolygon(string name, TWTControlResidenceEnum residence, Type objType, object[] list)
        {
            // Polygons follow the STYLE_BLANK pattern, with SchemePolygon as the expected base
            // type.
            return (SchemePolygon)WrapObject(
                NativeObject.CreatePolygonControl(
                    name, (int)BRIDENIAControlStyleEnum.STYLE_BLANK, 
                    (int)residence, 
                    c_CREATECONTROLFLAGS_RETURNEXISTING),
                objType, typeof(SchemePolygon), list);
        }

        /// <summary>
        /// 创建一个空白多边形构件<br />
        /// 成功后返回多边形构件对象。<br />
        /// </summary>
        public SchemePolygon CreatePolygon(string name, TWTControlResidenceEnum residence, Type objType)
        {
            return CreatePolygon(name, residence, objType, null);
        }

        /// <summary>
        /// 创建一个空白多边形构件<br />
        /// 成功后返回多边形构件对象。<br />
        /// </summary>
        public SchemePolygon CreatePolygon(string name, TWTControlResidenceEnum residence)
        {
            return CreatePolygon(name, residence, typeof(SchemePolygon), null);
        }

        /// <summary>
        /// 创建一个空白多边形构件<br />
        /// 成功后返回多边形构件对象。<br />
        /// </summary>
        public new SchemePolygon CreatePolygon(string name, Type objType)
        {
            return CreatePolygon(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, objType, null);
        }

        /// <summary>
        /// 创建一个空白多边形构件<br />
        /// 成功后返回多边形构件对象。<br />
        /// </summary>
        public new SchemePolygon CreatePolygon(string name)
        {
            return CreatePolygon(name, TWTControlResidenceEnum.RESIDENCE_CLIENT, typeof(SchemePolygon), null);
        }
        /// <summary>
        /// 获取一个多边形构件<br />
        /// 成功后返回多边形构件对象。<br />
        /// </summary>
        public SchemePolygon GetPolygon(string path, Type objType)
        {
            return (SchemePolygon)WrapObject(NativeObject.GetPolygonControl(path), objType, typeof(SchemePolygon));
        }

        /// <summary>
        /// 获取一个多边形构件<br />
        /// 成功后返回多边形构件对象。<br />
        /// </summary>
        public SchemePolygon GetPolygon(string path)
        {
            // Default lookup with SchemePolygon as the wrapper type.
            return GetPolygon(path, typeof(SchemePolygon));
        }
        /// <summary>
        /// 获取画面的层数
        /// <para>关于层数的概念，我们一般认为整个图元软件界面的最深层是0层，最表层的层数比其它层数的数字都大。关于层数的概念，参见TWTShell SDK用户指南文档中"4 核心概念—4.5 层"这一节。</para>
        /// </summary>
        public long Layers
        {
            get
            {
                // No value is cached on the managed side; each read asks the native object for its
                // layer count.
                return NativeObject.layers;
            }
        }
        /// <summary>
        /// 在现有的最表层之上增加若干个层。
        /// </summary>
        /// <param name="n">现有的最表层之上增加的层数。</param>
        public void AddLayers(int n)
        {
            // n is narrowed to short. In the default unchecked context, a value above 32767 wraps:
            // for example, 40000 becomes -25536, so the native call receives a negative count.
            NativeObject.AddLayers((short)n);
        }
        /// <summary>
        /// 删除一个层。
        /// </summary>
        /// <param name="nLayer">删除的层的层号。</param>
        /// <remarks>
        /// 说明:被删除的图层上的图形都被抹掉。
        /// </remarks>
        public void RemoveLayer(long nLayer)
        {
            // nLayer is a long but is narrowed to short, so only layer numbers from -32768 to
            // 32767 reach the native call intact. In an unchecked context, 65536 would arrive as 0
            // and name the deepest layer instead.
            NativeObject.RemoveLayer((short)nLayer);
        }
        /// <summary>
        /// 从画面局部坐标到画面全局坐标的坐标转换。
        /// </summary>
        public void LocalPtToGlobalPt(ref int x, ref int y)
        {
            // Both coordinates are rewritten in place through ref, so the caller's variables hold
            // global coordinates afterwards. GlobalPtToLocalPt below is the reverse step.
            NativeObject.Local2Global(ref x, ref y);
        }
        /// <summary>
        /// 从画面全局坐标到画面局部坐标的坐标转换。
        /// </summary>
        public void GlobalPtToLocalPt(ref int x, ref int y)
        {
            // The reverse of LocalPtToGlobalPt. x and y are overwritten with local coordinates.
            NativeObject.Global2Local(ref x, ref y);
        }
        /// <summary>
        /// 设置在画面上新创建的图元相对画面画布的偏移值。
        /// </summary>
        public void SetOffsetForNewControls(int x, int y)
        {
            // x and y go to the native object unchanged. Nothing is stored on the managed side, so
            // the offset lives only in the native scheme.
            NativeObject.SetOffsetForNewControls(x, y);
        }
        /// <summary>
        /// 对图元软件界面(root)的刷新进行锁定, 在进行了大量控件的操作,然后一次调用UnlockUpdates()解除锁定、进行界面刷新, 以提高软件运行效率。
        /// </summary>
        public void LockUpdates()
        {
            // Nothing in this class unlocks automatically. If an exception is thrown between this
            // call and UnlockUpdates, the lock stays in place unless the caller unlocks in a
            // finally block.
            NativeObject.LockUpdates();
        }
        /// <summary>
        /// 解除LockUpdates()锁定的图元软件界面(root)的刷新, 以提高软件运行效率。
        /// </summary>
        public bool UnlockUpdates()
        {
            // Returns the native result unchanged; this wrapper does not interpret the bool.
            return NativeObject.UnlockUpdates();
        }
        /// <summary>
        /// 启动(参数为true)或者关闭(参数为false)当前画面的灵敏性。当一个画面被关闭灵敏性后, 其所有的工业图元控件都丧失它们响应外界的灵敏度, 但是其所有的画面和控件的动画等等工作仍然持续进行。另外如果一个画面被单独关闭灵敏性，那么其上面叠加的画面也是不灵敏的。
        /// </summary>
        public bool Enabled      
        {
            get
            {
                // The getter and setter both go straight to the native Enabled property. IsEnabled
                // below asks through a separate native method.
                return NativeObject.Enabled;
            }
            set
            {
                NativeObject.Enabled = value;
            }
        }

        /// <summary>
        /// 查询当前画面的灵敏性,返回false, 表示画面不灵敏; 返回true, 表示画面是灵敏的，其意义请参见Enabled。
        /// </summary>
        public bool IsEnabled()
        {
            return NativeObject.IsEnabled();
        }

        /// <summary>
        /// 设置当前画面可见性(true)或者不可见(false)。
        /// </summary>
        public bool Visible      
        {
            get
            {
                // Like Enabled, reads and writes pass straight to the native property, and
                // IsVisible uses its own native method.
                return NativeObject.Visible;
            }
            set
            {
                NativeObject.Visible = value;
            }
        }

        /// <summary>
        /// 查询当前画面的是否可见。
        /// </summary>
        public bool IsVisible()
        {
            return NativeObject.IsVisible();
        }

        public SchemePanel GetExteriorPanel(Type objType)
        {
            // Wraps the native exterior panel with the requested type, using SchemePanel as the
            // expected base type and cast target.
            return (SchemePanel)WrapObject(NativeObject.GetExteriorPanel(), objType, typeof(SchemePanel));
        }
        public SchemePanel GetExteriorPanel()
        {
            return GetExteriorPanel(typeof(SchemePanel));
        }

        public string GetExteriorPanelPath()
        {
            // Returns the native path string as is, without wrapping anything, for callers that
            // need a path rather than a SchemePanel object.
            return NativeObject.GetExteriorPanelPath();
        }

        public SchemeObject GetExteriorScheme(Type objType)
        {
            // Wraps the native exterior scheme. The expected base type is SchemeObject, so objType
            // can name any SchemeObject-derived wrapper.
            return (SchemeObject)WrapObject(NativeObject.GetExteriorScheme(), objType, typeof(SchemeObject));
        }

        public SchemeObject GetExteriorScheme()
        {
            return GetExteriorScheme(typeof(SchemeObject));
        }

        public void GetExteriorScheme<T>(out T scheme) where T : SchemeObject
        {
            // typeof(T) is both the requested type and the cast target, so T decides the wrapper
            // type. An object not of type T makes the cast throw InvalidCastException, while a
            // null result leaves scheme null.
            scheme = (T)GetExteriorScheme(typeof(T));            
        }

        public SchemeObject GetRootScheme(Type objType)
        {
            // Same wrapping as GetExteriorScheme, but for the native root scheme.
            return (SchemeObject)WrapObject(NativeObject.GetRootScheme(), objType, typeof(SchemeObject));
        }

        public SchemeObject GetRootScheme()
        {
            return GetRootScheme(typeof(SchemeObject));
        }

        public void GetRootScheme<T>(out T scheme) where T : SchemeObject
        {
            // Same generic pattern as GetExteriorScheme<T>: T is both requested and cast to.
            scheme = (T)GetRootScheme(typeof(T));
        }

        public static void ReleaseCapture(ISchemeControl control)
        {
            // A null control means an unconditional release. A control that does not hold the
            // capture leaves it alone. Example: if control A owns the capture and B calls
            // ReleaseCapture(B), IsCaptureOwner is false and nothing happens.
            if (control == null || control.IsCaptureOwner == true)
            {
                BRIDENIAShellObject.ReleaseCapture();
            }
        }

        public static void ReleaseCapture()
        {
            // Passes null, which takes the unconditional branch above.
            ReleaseCapture(null);
        }

        public static bool IsDblClick()
        {
            // Reads DblClick from TWTX at call time. The method is static, so it does not depend
            // on any scheme instance.
            return TWTX.DblClick;
        }

        public void CreateControl<T>(out T instance, string name, TWTControlResidenceEnum residence, object[] list) where T : SchemeBase, new()
        {
            // A temporary T is built with the parameterless constructor only so that
            // CreateControlInstance can be dispatched on it. The caller receives the instance that
            // this call returns, not obj itself.
            var obj = new T();
            instance = obj.CreateControlInstance<T>(this, name, residence, list);
        }

        public T CreateControl<T>(string name, TWTControlResidenceEnum residence, params object[] list) where T : SchemeBase, new()
        {
            // An empty params array is turned into null. So CreateControl<T>(name, residence) with
            // no extra arguments reaches CreateControlInstance with null, the same as the
            // overloads that pass null explicitly. Count() here is the LINQ extension from
            // System.Linq.
            if (list != null && list.Count() == 0)
            {
                list = null;
            }
            var obj = new T();
            return obj.CreateControlInstance<T>(this, name, residence, list);
        }

        public void CreateControl<T>(out T instance, string name,object[] list) where T : SchemeBase, new()
        {
            // Unlike the params forms, an empty array passed here is forwarded as is and is not
            // turned into null.
            CreateControl(out instance, name, TWTControlResidenceEnum.RESIDENCE_CLIENT, list);
        }

        public T CreateControl<T>(string name, params object[] list) where T : SchemeBase, new()
        {
            if (list != null && list.Count() == 0)
            {
                list = null;
            }
            T instance;
            // After the empty-to-null step above, this delegates to the out form with
            // RESIDENCE_CLIENT.
            CreateControl(out instance, name, TWTControlResidenceEnum.RESIDENCE_CLIENT, list);
            return instance;
        }

        public void CreateControl<T>(out T instance, string name) where T : SchemeBase, new()
        {
            // The (object[]) cast gives the null argument an explicit array type; the call passes
            // no argument list at all.
            CreateControl(out instance, name, TWTControlResidenceEnum.RESIDENCE_CLIENT, (object[])null);
        }

        public T CreateControl<T>(string name) where T : SchemeBase, new()
        {
            T instance;
            CreateControl(out instance, name, TWTControlResidenceEnum.RESIDENCE_CLIENT, (object[])null);
            return instance;
        }

        internal override T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, object[] list)
        {
            // SchemeObject's own answer is default(T), which is null for the reference types the
            // SchemeBase constraint allows. What CreateControl returns therefore depends on the
            // override supplied by the runtime type of the T instance it builds.
            return default(T);
        }



        public void CreatePanelEx<panelT, interiorSchemeT>(
            out panelT panelInstance, out interiorSchemeT interiorSchemeInstance,
            string name, TWTControlResidenceEnum residence,
            object[] panelList, object[] schemeList
            ) 
            where panelT : SchemePanelEx<interiorSchemeT>, new()
            where interiorSchemeT : SchemeObject, new()
        {
            var obj = new panelT();
            // A temporary panelT is built only to call CreateSchemePanelExInstance. That call
            // receives this scheme plus separate argument lists for the panel and for its interior
            // scheme.
            panelInstance = obj.CreateSchemePanelExInstance<panelT>(this, name, residence, panelList, schemeList);
            // Read only after the panel exists. The interior scheme comes from the returned
            // panel's InteriorScheme, typed as interiorSchemeT by the
            // SchemePanelEx<interiorSchemeT> constraint. A null panelInstance makes this line
            // throw NullReferenceException.
            interiorSchemeInstance = panelInstance.InteriorScheme;
        }

    }
}
