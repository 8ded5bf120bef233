using System;
using System.Linq;
using System.Runtime.InteropServices;
using static VelriRen.SchemePainter;
using WelvoVan;

namespace VelriRen
{
	/// <summary>Represents a base class for any BRIDENIAShell.NET-Object.</summary>
	/// <remarks>It wraps a native WelvoVan::ISchemeDotNetWrapper object and maintains communications between native object and .NET objects.</remarks>
    public abstract class SchemeBase
    {
		/// <summary>Represents a handler for <see cref="ButtonControlTimerClickEventHandler"/></summary>
		/// <param name="sender">The object which raised the event.</param>
		public delegate void ButtonControlTimerClickEventHandler(SchemeBase sender);

		/// <summary>Represents a handler for <see cref="ButtonControlPreClickEventHandler"/></summary>
		/// <param name="sender">The object which raised the event.</param>
		public delegate void ButtonControlPreClickEventHandler(SchemeBase sender);

		/// <summary>Represents a handler for <see cref="ButtonControlDownEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void ButtonControlDownEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="ButtonControlUpEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void ButtonControlUpEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="ControlCancelCaptureEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void ControlCancelCaptureEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="ControlClickEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void ControlClickEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="ControlMouseDownEventHandler"/></summary>
        ///	<param name="sender">The object which raised the event.</param>
        ///	<param name="button">Button which initiates this sequence.</param>
        ///	<param name="x">The x coordinate of the mouse pointer.</param>
        ///	<param name="y">The y coordinate of the mouse pointer.</param>
        public delegate void ControlMouseDownEventHandler(SchemeBase sender, TWTMouseButtonsEnum button, int x, int y);
		
        /// <summary>Represents a handler for <see cref="ControlMouseMoveEventHandler"/></summary>
        ///	<param name="sender">The object which raised the event.</param>
        ///	<param name="x">The x coordinate of the mouse pointer.</param>
        ///	<param name="y">The y coordinate of the mouse pointer.</param>
        public delegate void ControlMouseMoveEventHandler(SchemeBase sender, int x, int y);
		
        /// <summary>Represents a handler for <see cref="ControlMouseUpEventHandler"/></summary>
        ///	<param name="sender">The object which raised the event.</param>
        ///	<param name="button">Button which closes this sequence.</param>
        ///	<param name="x">The x coordinate of the mouse pointer.</param>
        ///	<param name="y">The y coordinate of the mouse pointer.</param>
        public delegate void ControlMouseUpEventHandler(SchemeBase sender, TWTMouseButtonsEnum button, int x, int y);
		
        /// <summary>Represents a handler for <see cref="ControlRClickEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void ControlRClickEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="ControlSetCustomCursorEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void ControlSetCustomCursorEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="DeviceWindowHidedByUserEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void DeviceWindowHidedByUserEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="DeviceWindowMovedByUserEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void DeviceWindowMovedByUserEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="PainterControlPaintEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="painter">A wrapper of device context which is able to paint.</param>
        public delegate void PainterControlPaintEventHandler(SchemeBase sender, Painter painter);
		
        /// <summary>Represents a handler for <see cref="PanelNotifyEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="notifyCode">A code which represents the reason why this event raised.</param>
        /// <param name="Cancel">Indicate whether this event should be canceled.</param>
        public delegate void PanelNotifyEventHandler(SchemeBase sender, TWTPanelNotifyCodesEnum notifyCode, ref bool Cancel);
		
        /// <summary>Represents a handler for <see cref="PictureControlPauseEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void PictureControlPauseEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="PictureControlPlayEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void PictureControlPlayEventHandler(SchemeBase sender);
		
        /// <summary>Represents a handler for <see cref="PictureControlStopEventHandler"/></summary>
        /// <param name="sender">The object which raised the event.</param>
        public delegate void PictureControlStopEventHandler(SchemeBase sender);

        /// <summary>Raised when the user has initiated a timer button click by left mouse key.</summary>
        public event ButtonControlTimerClickEventHandler ButtonControlTimerClick;

        /// <summary>Raised when the user has initiated a pre-button on-click by left mouse key.</summary>
        public event ButtonControlPreClickEventHandler ButtonControlPreClick;

		/// <summary>Raised when the user has initiated a button on-down by left mouse key.</summary>
        public event ButtonControlDownEventHandler ButtonControlDown;

        /// <summary>Raised when the user has initiated a button (by left mouse key) on-up.</summary>
        public event ButtonControlUpEventHandler ButtonControlUp;

        /// <summary>Raised when the capture of a control has been canceled.</summary>
        public event ControlCancelCaptureEventHandler ControlCancelCapture;

        /// <summary>Raised when a control has been clicked by user.</summary>
        public event ControlClickEventHandler ControlClick;

        /// <summary>Raised when a control got a mouse-down message from the system.</summary>
        public event ControlMouseDownEventHandler ControlMouseDown;

        /// <summary>Raised when a control got a mouse-move message from the system.</summary>
        public event ControlMouseMoveEventHandler ControlMouseMove;

        /// <summary>Raised when a control got a mouse-up message from the system.</summary>
        public event ControlMouseUpEventHandler ControlMouseUp;

        /// <summary>Raised when a right-mouse-key clicked on a control.</summary>
        public event ControlRClickEventHandler ControlRClick;

        /// <summary>Raised when a custom cursor needed by a control.</summary>
        public event ControlSetCustomCursorEventHandler ControlSetCustomCursor;

        /// <summary>Raised when user decides to hide device window.</summary>
        public event DeviceWindowHidedByUserEventHandler DeviceWindowHidedByUser;

        /// <summary>Raised when user has moved device window to some new location.</summary>
        public event DeviceWindowMovedByUserEventHandler DeviceWindowMovedByUser;

        /// <summary>Raised when BRIDENIA's built-in painting procedures needs to paint a painter-control.</summary>
        public event PainterControlPaintEventHandler PainterControlPaint;

        /// <summary>Raised when panel wants to notify user whether it should do some specific operation or close itself.</summary>
        public event PanelNotifyEventHandler PanelNotify;

        /// <summary>Raised when engine has ordered to pause.</summary>
        public event PictureControlPauseEventHandler PictureControlPause;

        /// <summary>Raised when engine has ordered to play.</summary>
        public event PictureControlPlayEventHandler PictureControlPlay;

        /// <summary>Raised when engine has ordered to stop.</summary>
        public event PictureControlStopEventHandler PictureControlStop;

        /// <summary>Represents an interface implementation that will be used by native ISchemeDotNetObject.</summary>
        internal class ISchemeDotNetObjectImpl : ISchemeDotNetObject
        {
            /// <summary>The owner of send implementation.</summary>
            internal SchemeBase m_Owner;

            /// <summary>Initialize a new instance of ISchemeDotNetObjectImpl object.</summary>
            /// <param name="owner">The owner of send implementation.</param>
            /// <remarks>You should not use this constructor without initializing the owner property and the m_Owner class field.</remarks>
            public ISchemeDotNetObjectImpl(SchemeBase owner)
            {
                // All callbacks dereference m_Owner without a null check, so the owner must be
                // non-null. SchemeBase always passes itself.
                m_Owner = owner;
            }

            /// <summary>Raises ButtonControlPreClick event.</summary>
            void ISchemeDotNetObject.ButtonControlPreClick()
            {
                // Every callback follows the same pattern: do nothing when no handler is
                // subscribed, otherwise log any handler exception and rethrow it to the native
                // caller. Because of the rethrow, a failing handler surfaces as an error across
                // COM rather than being swallowed.
                if (m_Owner.ButtonControlPreClick != null)
                    try { m_Owner.ButtonControlPreClick(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises ButtonControlDown event.</summary>
            void ISchemeDotNetObject.ButtonControlDown()
            {
                if (m_Owner.ButtonControlDown != null)
                    try { m_Owner.ButtonControlDown(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises ButtonControlUp event.</summary>
            void ISchemeDotNetObject.ButtonControlUp()
            {
                if (m_Owner.ButtonControlUp != null)
                    try { m_Owner.ButtonControlUp(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

			/// <summary>Raises ButtonControlTimerClick event.</summary>
			void ISchemeDotNetObject.ButtonControlTimerClick(bool first)
			{
				// The first argument from the native side is not passed on. Handlers cannot tell
				// the first timer click from a repeated one.
				if (m_Owner.ButtonControlTimerClick != null)
					try { m_Owner.ButtonControlTimerClick(m_Owner); }
					catch (Exception e) { LogManager.LogException(e); throw; }
			}

			/// <summary>Raises ControlCancelCapture event.</summary>
            void ISchemeDotNetObject.ControlCancelCapture()
            {
                if (m_Owner.ControlCancelCapture != null)
                    try { m_Owner.ControlCancelCapture(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises ControlClick event.</summary>
            void ISchemeDotNetObject.ControlClick()
            {
                if (m_Owner.ControlClick != null)
                    try { m_Owner.ControlClick(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises ControlMouseDown event.</summary>
            void ISchemeDotNetObject.ControlMouseDown(int button, int x, int y)
            {
                if (m_Owner.ControlMouseDown != null)
                    try { m_Owner.ControlMouseDown(m_Owner, (TWTMouseButtonsEnum)button, x, y); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises ControlMouseMove event.</summary>
            void ISchemeDotNetObject.ControlMouseMove(int x, int y)
            {
                if (m_Owner.ControlMouseMove != null)
                    try { m_Owner.ControlMouseMove(m_Owner, x, y); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises ControlMouseUp event.</summary>
            void ISchemeDotNetObject.ControlMouseUp(int button, int x, int y)
            {
                if (m_Owner.ControlMouseUp != null)
                    try { m_Owner.ControlMouseUp(m_Owner, (TWTMouseButtonsEnum)button, x, y); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises ControlRClick event.</summary>
            void ISchemeDotNetObject.ControlRClick()
            {
                if (m_Owner.ControlRClick != null)
                    try { m_Owner.ControlRClick(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises ControlSetCustomCursor event.</summary>
            void ISchemeDotNetObject.ControlSetCustomCursor()
            {
                if (m_Owner.ControlSetCustomCursor != null)
                    try { m_Owner.ControlSetCustomCursor(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises DeviceWindowHidedByUser event.</summary>
            void ISchemeDotNetObject.DeviceWindowHidedByUser()
            {
                if (m_Owner.DeviceWindowHidedByUser != null)
                    try { m_Owner.DeviceWindowHidedByUser(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises DeviceWindowMovedByUser event.</summary>
            void ISchemeDotNetObject.DeviceWindowMovedByUser()
            {
                if (m_Owner.DeviceWindowMovedByUser != null)
                    try { m_Owner.DeviceWindowMovedByUser(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises PainterControlPaint event.</summary>
            void ISchemeDotNetObject.PainterControlPaint(int hdc, int drawRectLeft, int drawRectTop, int drawRectWidth, int drawRectHeight)
            {
                if (m_Owner.PainterControlPaint != null)
                    try
                    {
                        // The Painter is created only for the duration of the handler call and
                        // disposed as soon as it returns. Handlers must not keep a reference to it
                        // after returning. The device context handle arrives as an int and is
                        // widened to IntPtr.
                        using (Painter painter = new Painter((IntPtr)hdc, drawRectLeft, drawRectTop, drawRectWidth, drawRectHeight))
                            m_Owner.PainterControlPaint(m_Owner, painter);
                    }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises PanelNotify event.</summary>
            void ISchemeDotNetObject.PanelNotify(int code, ref bool cancel)
            {
                if (m_Owner.PanelNotify != null)
                    try { m_Owner.PanelNotify(m_Owner, (TWTPanelNotifyCodesEnum)code, ref cancel); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises PictureControlPause event.</summary>
            void ISchemeDotNetObject.PictureControlPause()
            {
                if (m_Owner.PictureControlPause != null)
                    try { m_Owner.PictureControlPause(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises PictureControlPlay event.</summary>
            void ISchemeDotNetObject.PictureControlPlay()
            {
                if (m_Owner.PictureControlPlay != null)
                    try { m_Owner.PictureControlPlay(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Raises PictureControlStop event.</summary>
            void ISchemeDotNetObject.PictureControlStop()
            {
                if (m_Owner.PictureControlStop != null)
                    try { m_Owner.PictureControlStop(m_Owner); }
                    catch (Exception e) { LogManager.LogException(e); throw; }
            }

            /// <summary>Call owner's BRIDENIADestructor method and deal with it's managed resources.</summary>
            void ISchemeDotNetObject.ReleaseObject()
            {
                // If BRIDENIADestructor throws, the exception is logged and rethrown, and the line
                // below that clears NativeObject is skipped. The wrapper then still reports itself
                // as live.
                try { m_Owner.BRIDENIADestructor(); }
                catch (Exception e) { LogManager.LogException(e); throw; }

                // Wrapper has destroyed. We should not hold the reference of it.
                m_Owner.NativeObject = null;
            }

            /// <summary>User has rename the object.</summary>
            /// <param name="new_name">New name of this object.</param>
            void ISchemeDotNetObject.RenameObject(string new_name)
            {
                // Only the cached managed name changes here. Nothing is written back to the native
                // object.
                m_Owner.m_Name = new_name;
            }
        }

        /// <summary>Create new instance of given managed ISchemeDotNetObject wrapper type, which wraps a native implementation object, call its BRIDENIAConstructor method and returns it.</summary>
        /// <param name="NativeObject">Native implementation object.</param>
        /// <param name="realWrapType">Managed ISchemeDotNetObject wrapper type which want to instance and return.</param>
        /// <param name="baseWrapType">Base class type which all wrapper type must inherit.</param>
        /// <returns>A managed ISchemeDotNetObject wrapper type which wraps the given native object.</returns>
        internal static SchemeBase WrapObject(System.Object NativeObject, System.Type realWrapType, System.Type baseWrapType)
        {
            return WrapObject(NativeObject, realWrapType, baseWrapType, null);
        }

        /// <summary>Create new instance of given managed ISchemeDotNetObject wrapper type, which wraps a native implementation object, call its BRIDENIAConstructor method, call its construct method with given parameters and returns it.</summary>
        /// <param name="NativeObject">Native implementation object.</param>
        /// <param name="realWrapType">Managed ISchemeDotNetObject wrapper type which want to instance and return.</param>
        /// <param name="baseWrapType">Base class type which all wrapper type must inherit.</param>
        /// <param name="list">Parameters for calling constructor method.</param>
        /// <returns>A managed ISchemeDotNetObject wrapper type which wraps the given native object.</returns>
        internal static SchemeBase WrapObject(System.Object NativeObject, System.Type realWrapType, System.Type baseWrapType, params System.Object[] list)
        {
            // A null native object produces a null wrapper rather than an exception.
            if (NativeObject == null) return null;

            ISchemeDotNetWrapper pSDO = (ISchemeDotNetWrapper)NativeObject;

            SchemeBase res = null;
            try
            {
                // Asks the native object whether a managed wrapper is already attached. If one is,
                // the existing owner is reused, so each native object maps to at most one
                // SchemeBase instance.
                ISchemeDotNetObjectImpl impl = (ISchemeDotNetObjectImpl)pSDO.DotNet_GetObject();
                if (impl != null) res = impl.m_Owner;
            }
            catch (NullReferenceException)
            {
                // A null reference here is treated the same as having no attached wrapper, and a
                // new wrapper is created below.
                res = null;
            }

            // Returning the existing wrapper also means the extra constructor parameters in the
            // list are ignored for objects that are already wrapped.
            if (res != null) return res;

            // A null realWrapType falls back to the base type. Any other type must be the base
            // type itself or derive from it, so the cast to SchemeBase below cannot fail for a
            // permitted type.
            if (realWrapType == null) realWrapType = baseWrapType;
            else if (realWrapType != baseWrapType && !realWrapType.IsSubclassOf(baseWrapType))
                throw new InvalidCastException("SchemeBase.WrapObject");

            // This needs a parameterless constructor on realWrapType. It only initializes managed
            // fields, so nothing reaches the native side before the steps that follow.
            res = (SchemeBase)Activator.CreateInstance(realWrapType);
            // The native object must be attached before BRIDENIAConstructor runs, because overrides
            // may use NativeObject, Name or IsLive. This assignment also reads the name.
            res.NativeObject = NativeObject;
            // Registers the callback implementation so that the next WrapObject call for the same
            // native object finds this wrapper, and so native events reach this instance.
            pSDO.DotNet_SetObject(res.m_ISchemeDotNetObjectImpl);
            // The parameterless constructor hook always runs first. The parameterized overload
            // runs only when a list was passed.
            res.BRIDENIAConstructor();

            // The two-argument WrapObject overload passes null here, so it skips the parameterized
            // hook. A params call with no extra arguments passes an empty array, which is not
            // null, so the hook still runs.
            if (list != null) res.BRIDENIAConstructor(list);

            return res;
        }

        /// <summary>The name of this BRIDENIAShell.NET-Object.</summary>
        protected internal string m_Name;

        /// <summary>Implementation that will be given to native object.</summary>
        private ISchemeDotNetObjectImpl m_ISchemeDotNetObjectImpl;

        /// <summary>Initializes a new instance of SchemeBase.</summary>
        /// <remarks>This constructor just do something which has no side effects.</remarks>
        internal SchemeBase()
        {
            // Each wrapper owns exactly one callback implementation, and it is the instance handed
            // to the native object in WrapObject. Creating it here ensures it exists before any
            // attachment.
            m_ISchemeDotNetObjectImpl = new ISchemeDotNetObjectImpl(this);
            // The name starts out empty rather than null, so Name never returns null before a
            // native object is attached.
            m_Name = String.Empty;

            // Starts out not live. IsLive becomes true only after NativeObject is assigned a
            // non-null object.
            __m_NativeObjectPtr__ = IntPtr.Zero;
        }

        /// <summary>Will be called after the wrapper object has been created and attached to its native object.</summary>
		protected virtual void BRIDENIAConstructor() { }

        /// <summary>Will be called after BRIDENIAConstructor().</summary>
        /// <remarks>
        /// Do not derived from this method unless you can ensure the base class does not hold anything else that has to be initialized with parameter. That means, you must store in any private place. If that is not the case, you must derived from the overload of BRIDENIAConstructor.
        /// This method only does nothing. it exists just because of every wrapper class are required to have it.</remarks>
        /// <param name="list">The list of parameter, which should be object[] type. It may be not fit your type. Which means, you cannot assume that the type of parameter will always be object[], although it is today.</param>
		protected virtual void BRIDENIAConstructor(params System.Object[] list) { }

        /// <summary>Will be called before BRIDENIAShell.NET-Engine GCs the wrapper object.</summary>
        /// <remarks>Override this method to perform clean-up. It is very unsafe to call managed code inside.</remarks>
		protected virtual void BRIDENIADestructor() { }

        /// <summary>Returns the name of this object.</summary>
        public string Name
        {
            get
            {
                // This returns the cached name, which stays readable even after the native object
                // has been released.
                return m_Name;
            }
        }

        /// <summary>Pointer of the implementation object.</summary>
        /// <value>If <see cref="System.IntPtr.Zero"/>, <see cref="NativeObject"/> property getter will return null.</value>
        /// <remarks>
        /// If IsLive() returns true, this field represents a non-zero value.
        /// </remarks>
        private IntPtr __m_NativeObjectPtr__;

        /// <summary>Returns the implmentation object that provided.</summary>
        /// <remarks>If current pointer of implementation object is zero, it returns null. Otherwise it returns a managed-cast-able object.</remarks>
        /// <value>Setting null stores <see cref="IntPtr.Zero"/>; otherwise the IUnknown pointer of the object is stored without keeping an extra reference, and the name is read from the native object.</value>
        internal System.Object NativeObject
        {
            get
            {
                // A new runtime callable wrapper is obtained from the raw pointer on each read, so
                // the value is only meaningful while the native object is still alive. Once
                // ReleaseObject has run, the pointer is zero and null is returned.
                return (IntPtr.Zero == __m_NativeObjectPtr__) ? null : Marshal.GetObjectForIUnknown(__m_NativeObjectPtr__);
            }
            private set
            {
                if (value == null)
                {
                    __m_NativeObjectPtr__ = IntPtr.Zero;
                    return;
                }
                // The stored pointer is a raw IUnknown address that holds no reference of its own.
                // GetIUnknownForObject adds one reference and the next line gives it back, so this
                // wrapper never keeps the native object alive. The native side owns the lifetime
                // and reports its end through ReleaseObject.
                __m_NativeObjectPtr__ = Marshal.GetIUnknownForObject(value);
                // Balances the AddRef taken by GetIUnknownForObject. Without this release the
                // native object would carry one extra reference per wrapper and could never be
                // freed.
                Marshal.Release(__m_NativeObjectPtr__);

                // The cached name is refreshed from the native object each time a non-null object
                // is attached. Later renames arrive through RenameObject instead.
                m_Name = (value as ISchemeDotNetWrapper).DotNet_GetName();
            }
        }

        /// <summary>Returns if this instance is still available.</summary>
        /// <returns>If the implementation object pointer is not zero, this method returns true. Otherwise it returns false.</returns>
        public bool IsLive() { return IntPtr.Zero != __m_NativeObjectPtr__; }

        /// <summary>Creates a wrapper object of a engine object.</summary>
        /// <typeparam name="T">Type of the wrapper object to be created. This type must inherit type of <see cref="SchemeBase"/>.</typeparam>
        /// <param name="scheme">The scheme which new wrapper object is belong to.</param>
        /// <param name="name">The name of the object. If this parameter is null or zero length string, the engine will create an unnamed object.</param>
        /// <param name="residence">The residence for the new wrapper object. This indicates whether and how this object should be collected.</param>
        /// <param name="list">Parameters for calling constructor method.</param>
        internal abstract T CreateControlInstance<T>(SchemeObject scheme, string name, TWTControlResidenceEnum residence, params System.Object[] list) where T : SchemeBase, new();
    }
}
