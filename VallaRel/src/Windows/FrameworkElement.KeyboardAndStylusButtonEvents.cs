/*
 * Lets outside callers subscribe to and unsubscribe from the stylus-capture, stylus-button, key,
 * keyboard-focus and text-input events of the wrapped _FrameworkElement, with each method
 * reachable under a fixed COM dispatch id. For typed handlers, the handler is wrapped in a lambda
 * that casts the platform event arguments to the matching Input type. The delegate actually
 * attached or detached with += or -= is whatever ClrEventCallbacks.Instance.KeepHandler or
 * TakeHandler returns. The pointer and Delegate overloads never touch the platform event here;
 * they hand the event name, the element and the callback to RegisterEventCallBack or
 * UnRegisterEventCallBack. Each add and its remove pass the same event-name string and element.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;

namespace VallaRel.Windows {
    public partial class FrameworkElement :
         IClrObject {
        /// <summary>
        /// The DispId values here run from 380 to 464 with no repeats; late-bound callers that
        /// invoke by dispatch number reach the wrong member if a number is changed or reused. This
        /// method detaches a handler that was attached as a typed Input.StylusEventHandler.
        /// </summary>
        [DispId(380)]
        public void Remove_LostStylusCapture(Input.StylusEventHandler Event) {
            // A null handler is skipped, so removing null does nothing. The lambda built on the
            // next line is a new closure object, so it is not equal to the wrapper created when
            // the handler was added, and unsubscribing it directly would leave the old wrapper
            // attached. Removal therefore works only if TakeHandler returns the delegate that was
            // really subscribed for this name, element and Event.
            if (Event != null)
                _FrameworkElement.LostStylusCapture -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _FrameworkElement, Event, new System.Windows.Input.StylusEventHandler((sender, e) => Event(sender, (Input.StylusEventArgs)e)));
        }
        /// <summary>
        /// Registers a native callback. DelphiObject and FunctionPointer are forwarded untouched
        /// with no null or zero check here, so any validation happens in RegisterEventCallBack.
        /// </summary>
        [DispId(381)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer) {
            // This method never uses += on _FrameworkElement.LostStylusCapture itself; it only
            // hands the callback to ClrEventCallbacks under the name "LostStylusCapture".
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Unregisters using FunctionPointer alone. No DelphiObject is passed, so the event name,
        /// the element and the pointer are everything this call supplies to pick the registration.
        /// </summary>
        [DispId(382)]
        public void Remove_LostStylusCapture(IntPtr FunctionPointer) {
            // The name string must match the one used in Add_LostStylusCapture(IntPtr, IntPtr)
            // exactly, or the two calls refer to different names.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// Works like the pointer overload but takes a managed Delegate, passed through with its
        /// owning DelphiObject and no null check.
        /// </summary>
        [DispId(383)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _FrameworkElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Give this the same Delegate instance that was passed to Add_LostStylusCapture(IntPtr,
        /// Delegate); the name, element and delegate are all that UnRegisterEventCallBack receives.
        /// </summary>
        [DispId(384)]
        public void Remove_LostStylusCapture(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Attaches a typed StylusButtonEventHandler. For example, a handler h passed here is
        /// wrapped as (sender, e) =&gt; h(sender, (Input.StylusButtonEventArgs)e), and KeepHandler
        /// receives both h and that wrapper. The value KeepHandler returns is what is added with
        /// +=.
        /// </summary>
        [DispId(385)]
        public void Add_StylusButtonDown(Input.StylusButtonEventHandler Event) {
            // A null Event is skipped instead of wrapped. Otherwise the wrapper would invoke a
            // null delegate and throw NullReferenceException each time the event fired.
            if (Event != null)
                _FrameworkElement.StylusButtonDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _FrameworkElement, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (Input.StylusButtonEventArgs)e)));
        }
        /// <summary>
        /// Counterpart of Add_StylusButtonDown(Input.StylusButtonEventHandler). Call it with the
        /// same handler instance, so that TakeHandler gets the same name, element and Event that
        /// KeepHandler got.
        /// </summary>
        [DispId(386)]
        public void Remove_StylusButtonDown(Input.StylusButtonEventHandler Event) {
            // Same rule as for LostStylusCapture: the freshly built wrapper is only an argument,
            // and what -= removes is the delegate returned by TakeHandler.
            if (Event != null)
                _FrameworkElement.StylusButtonDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _FrameworkElement, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (Input.StylusButtonEventArgs)e)));
        }
        /// <summary>
        /// Native registration for StylusButtonDown. The pointer and Delegate overloads for every
        /// later event have this same shape and differ only in the name string.
        /// </summary>
        [DispId(387)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pairs with Add_StylusButtonDown(IntPtr, IntPtr). The pointer given here must be the same
        /// value that was registered there.
        /// </summary>
        [DispId(388)]
        public void Remove_StylusButtonDown(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// This is the Delegate form for StylusButtonDown. Nothing here checks ADelegate or
        /// DelphiObject.
        /// </summary>
        [DispId(389)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _FrameworkElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes the Delegate registration for StylusButtonDown; pass the same Delegate instance
        /// that was registered.
        /// </summary>
        [DispId(390)]
        public void Remove_StylusButtonDown(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Same wrapping as StylusButtonDown, but the result is subscribed to StylusButtonUp. The
        /// name string passed to KeepHandler here must match the one Remove_StylusButtonUp passes
        /// to TakeHandler.
        /// </summary>
        [DispId(391)]
        public void Add_StylusButtonUp(Input.StylusButtonEventHandler Event) {
            // Null handlers are ignored here as well, so a null add followed by a null remove
            // leaves the event unchanged.
            if (Event != null)
                _FrameworkElement.StylusButtonUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _FrameworkElement, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (Input.StylusButtonEventArgs)e)));
        }
        /// <summary>
        /// Detaches the wrapper that TakeHandler returns for StylusButtonUp. If that delegate is
        /// not in the event's invocation list, -= leaves the list unchanged and does not throw.
        /// </summary>
        [DispId(392)]
        public void Remove_StylusButtonUp(Input.StylusButtonEventHandler Event) {
            if (Event != null)
                _FrameworkElement.StylusButtonUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _FrameworkElement, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (Input.StylusButtonEventArgs)e)));
        }
        /// <summary>
        /// Native pointer registration for StylusButtonUp.
        /// </summary>
        [DispId(393)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pairs with Add_StylusButtonUp(IntPtr, IntPtr).
        /// </summary>
        [DispId(394)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for StylusButtonUp.
        /// </summary>
        [DispId(395)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _FrameworkElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes the Delegate registration for StylusButtonUp.
        /// </summary>
        [DispId(396)]
        public void Remove_StylusButtonUp(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// PreviewStylusButtonDown is the tunnelling counterpart of StylusButtonDown. It travels
        /// from the root toward the element and is raised before the bubbling event, so a handler
        /// here can mark the event handled before StylusButtonDown handlers see it.
        /// </summary>
        [DispId(397)]
        public void Add_PreviewStylusButtonDown(Input.StylusButtonEventHandler Event) {
            // The wrapper casts the same StylusButtonEventArgs type as the non-preview events,
            // because both routes carry the same argument class.
            if (Event != null)
                _FrameworkElement.PreviewStylusButtonDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _FrameworkElement, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (Input.StylusButtonEventArgs)e)));
        }
        /// <summary>
        /// Detaches a typed PreviewStylusButtonDown handler through TakeHandler. The name string
        /// must stay "PreviewStylusButtonDown" in both the add and remove methods.
        /// </summary>
        [DispId(398)]
        public void Remove_PreviewStylusButtonDown(Input.StylusButtonEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewStylusButtonDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _FrameworkElement, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (Input.StylusButtonEventArgs)e)));
        }
        /// <summary>
        /// Native pointer registration for PreviewStylusButtonDown.
        /// </summary>
        [DispId(399)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removes the native pointer registration for PreviewStylusButtonDown.
        /// </summary>
        [DispId(400)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewStylusButtonDown.
        /// </summary>
        [DispId(401)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(402)]
        public void Remove_PreviewStylusButtonDown(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Tunnelling counterpart of StylusButtonUp; it is wrapped and kept the same way as
        /// PreviewStylusButtonDown.
        /// </summary>
        [DispId(403)]
        public void Add_PreviewStylusButtonUp(Input.StylusButtonEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewStylusButtonUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _FrameworkElement, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (Input.StylusButtonEventArgs)e)));
        }
        /// <summary>
        /// Detaches a typed PreviewStylusButtonUp handler through the delegate that TakeHandler
        /// returns.
        /// </summary>
        [DispId(404)]
        public void Remove_PreviewStylusButtonUp(Input.StylusButtonEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewStylusButtonUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _FrameworkElement, Event, new System.Windows.Input.StylusButtonEventHandler((sender, e) => Event(sender, (Input.StylusButtonEventArgs)e)));
        }
        /// <summary>
        /// Native pointer registration for PreviewStylusButtonUp.
        /// </summary>
        [DispId(405)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(406)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewStylusButtonUp.
        /// </summary>
        [DispId(407)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(408)]
        public void Remove_PreviewStylusButtonUp(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Here the caller's handler type is Input.KeyEventHandler_Input, and the lambda casts the
        /// arguments to Input.KeyEventArgs_Input. The platform side stays
        /// System.Windows.Input.KeyEventHandler. PreviewKeyDown is raised before KeyDown, so
        /// marking it handled keeps ordinary KeyDown handlers from running.
        /// </summary>
        [DispId(409)]
        public void Add_PreviewKeyDown(Input.KeyEventHandler_Input Event) {
            // Null check, then KeepHandler is given both the caller's delegate and the casting
            // wrapper; only the returned delegate is attached.
            if (Event != null)
                _FrameworkElement.PreviewKeyDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _FrameworkElement, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (Input.KeyEventArgs_Input)e)));
        }
        /// <summary>
        /// Detaches a typed PreviewKeyDown handler. Pass the same Input.KeyEventHandler_Input
        /// instance that was added.
        /// </summary>
        [DispId(410)]
        public void Remove_PreviewKeyDown(Input.KeyEventHandler_Input Event) {
            if (Event != null)
                _FrameworkElement.PreviewKeyDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _FrameworkElement, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (Input.KeyEventArgs_Input)e)));
        }
        /// <summary>
        /// Native pointer registration for PreviewKeyDown.
        /// </summary>
        [DispId(411)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(412)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewKeyDown.
        /// </summary>
        [DispId(413)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(414)]
        public void Remove_PreviewKeyDown(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Attaches a typed handler to the bubbling KeyDown event. It uses the same
        /// KeyEventHandler_Input wrapping as PreviewKeyDown, under a different name string.
        /// </summary>
        [DispId(415)]
        public void Add_KeyDown(Input.KeyEventHandler_Input Event) {
            if (Event != null)
                _FrameworkElement.KeyDown +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _FrameworkElement, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (Input.KeyEventArgs_Input)e)));
        }
        /// <summary>
        /// Detaches a typed KeyDown handler through TakeHandler.
        /// </summary>
        [DispId(416)]
        public void Remove_KeyDown(Input.KeyEventHandler_Input Event) {
            if (Event != null)
                _FrameworkElement.KeyDown -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _FrameworkElement, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (Input.KeyEventArgs_Input)e)));
        }
        /// <summary>
        /// Native pointer registration for KeyDown.
        /// </summary>
        [DispId(417)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(418)]
        public void Remove_KeyDown(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for KeyDown.
        /// </summary>
        [DispId(419)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(420)]
        public void Remove_KeyDown(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Tunnelling key-release event, raised before KeyUp, with the same wrapping and casting as
        /// PreviewKeyDown.
        /// </summary>
        [DispId(421)]
        public void Add_PreviewKeyUp(Input.KeyEventHandler_Input Event) {
            if (Event != null)
                _FrameworkElement.PreviewKeyUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _FrameworkElement, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (Input.KeyEventArgs_Input)e)));
        }
        /// <summary>
        /// Detaches a typed PreviewKeyUp handler.
        /// </summary>
        [DispId(422)]
        public void Remove_PreviewKeyUp(Input.KeyEventHandler_Input Event) {
            if (Event != null)
                _FrameworkElement.PreviewKeyUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _FrameworkElement, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (Input.KeyEventArgs_Input)e)));
        }
        /// <summary>
        /// Native pointer registration for PreviewKeyUp.
        /// </summary>
        [DispId(423)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(424)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _FrameworkElement, FunctionPointer);
        }
        [DispId(425)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(426)]
        public void Remove_PreviewKeyUp(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Bubbling key-release event. Its add and remove pair must both use the "KeyUp" string.
        /// </summary>
        [DispId(427)]
        public void Add_KeyUp(Input.KeyEventHandler_Input Event) {
            if (Event != null)
                _FrameworkElement.KeyUp +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _FrameworkElement, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (Input.KeyEventArgs_Input)e)));
        }
        /// <summary>
        /// Detaches a typed KeyUp handler.
        /// </summary>
        [DispId(428)]
        public void Remove_KeyUp(Input.KeyEventHandler_Input Event) {
            if (Event != null)
                _FrameworkElement.KeyUp -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _FrameworkElement, Event, new System.Windows.Input.KeyEventHandler((sender, e) => Event(sender, (Input.KeyEventArgs_Input)e)));
        }
        /// <summary>
        /// Native pointer registration for KeyUp.
        /// </summary>
        [DispId(429)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(430)]
        public void Remove_KeyUp(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for KeyUp.
        /// </summary>
        [DispId(431)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(432)]
        public void Remove_KeyUp(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Focus events use KeyboardFocusChangedEventHandler, and the arguments are cast to
        /// Input.KeyboardFocusChangedEventArgs. In WPF, marking PreviewGotKeyboardFocus handled
        /// stops the element from taking focus, so a handler attached here can veto the focus
        /// change.
        /// </summary>
        [DispId(433)]
        public void Add_PreviewGotKeyboardFocus(Input.KeyboardFocusChangedEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewGotKeyboardFocus +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _FrameworkElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (Input.KeyboardFocusChangedEventArgs)e)));
        }
        /// <summary>
        /// Detaches a typed PreviewGotKeyboardFocus handler.
        /// </summary>
        [DispId(434)]
        public void Remove_PreviewGotKeyboardFocus(Input.KeyboardFocusChangedEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewGotKeyboardFocus -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _FrameworkElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (Input.KeyboardFocusChangedEventArgs)e)));
        }
        /// <summary>
        /// Native pointer registration for PreviewGotKeyboardFocus.
        /// </summary>
        [DispId(435)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(436)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _FrameworkElement, FunctionPointer);
        }
        [DispId(437)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(438)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Bubbling event raised after focus has moved to the element; unlike the preview event, it
        /// reports the change rather than cancelling it.
        /// </summary>
        [DispId(439)]
        public void Add_GotKeyboardFocus(Input.KeyboardFocusChangedEventHandler Event) {
            if (Event != null)
                _FrameworkElement.GotKeyboardFocus +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _FrameworkElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (Input.KeyboardFocusChangedEventArgs)e)));
        }
        /// <summary>
        /// Detaches a typed GotKeyboardFocus handler.
        /// </summary>
        [DispId(440)]
        public void Remove_GotKeyboardFocus(Input.KeyboardFocusChangedEventHandler Event) {
            if (Event != null)
                _FrameworkElement.GotKeyboardFocus -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _FrameworkElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (Input.KeyboardFocusChangedEventArgs)e)));
        }
        /// <summary>
        /// Native pointer registration for GotKeyboardFocus.
        /// </summary>
        [DispId(441)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(442)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _FrameworkElement, FunctionPointer);
        }
        [DispId(443)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(444)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// In WPF, marking PreviewLostKeyboardFocus handled keeps focus on the element, so this is
        /// where a departing focus change can be blocked.
        /// </summary>
        [DispId(445)]
        public void Add_PreviewLostKeyboardFocus(Input.KeyboardFocusChangedEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewLostKeyboardFocus +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _FrameworkElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (Input.KeyboardFocusChangedEventArgs)e)));
        }
        /// <summary>
        /// Detaches a typed PreviewLostKeyboardFocus handler.
        /// </summary>
        [DispId(446)]
        public void Remove_PreviewLostKeyboardFocus(Input.KeyboardFocusChangedEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewLostKeyboardFocus -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _FrameworkElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (Input.KeyboardFocusChangedEventArgs)e)));
        }
        /// <summary>
        /// Native pointer registration for PreviewLostKeyboardFocus.
        /// </summary>
        [DispId(447)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(448)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _FrameworkElement, FunctionPointer);
        }
        [DispId(449)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(450)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Bubbling event raised once focus has left the element.
        /// </summary>
        [DispId(451)]
        public void Add_LostKeyboardFocus(Input.KeyboardFocusChangedEventHandler Event) {
            if (Event != null)
                _FrameworkElement.LostKeyboardFocus +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _FrameworkElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (Input.KeyboardFocusChangedEventArgs)e)));
        }
        /// <summary>
        /// Detaches a typed LostKeyboardFocus handler.
        /// </summary>
        [DispId(452)]
        public void Remove_LostKeyboardFocus(Input.KeyboardFocusChangedEventHandler Event) {
            if (Event != null)
                _FrameworkElement.LostKeyboardFocus -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _FrameworkElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler((sender, e) => Event(sender, (Input.KeyboardFocusChangedEventArgs)e)));
        }
        /// <summary>
        /// Native pointer registration for LostKeyboardFocus.
        /// </summary>
        [DispId(453)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(454)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _FrameworkElement, FunctionPointer);
        }
        [DispId(455)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(456)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Text input uses TextCompositionEventHandler, and the arguments are cast to
        /// Input.TextCompositionEventArgs. PreviewTextInput tunnels and is raised before TextInput.
        /// </summary>
        [DispId(457)]
        public void Add_PreviewTextInput(Input.TextCompositionEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewTextInput +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _FrameworkElement, Event, new System.Windows.Input.TextCompositionEventHandler((sender, e) => Event(sender, (Input.TextCompositionEventArgs)e)));
        }
        /// <summary>
        /// Detaches a typed PreviewTextInput handler through TakeHandler.
        /// </summary>
        [DispId(458)]
        public void Remove_PreviewTextInput(Input.TextCompositionEventHandler Event) {
            if (Event != null)
                _FrameworkElement.PreviewTextInput -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _FrameworkElement, Event, new System.Windows.Input.TextCompositionEventHandler((sender, e) => Event(sender, (Input.TextCompositionEventArgs)e)));
        }
        /// <summary>
        /// Native pointer registration for PreviewTextInput.
        /// </summary>
        [DispId(459)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _FrameworkElement, DelphiObject, FunctionPointer);
        }
        [DispId(460)]
        public void Remove_PreviewTextInput(IntPtr FunctionPointer) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _FrameworkElement, FunctionPointer);
        }
        /// <summary>
        /// Delegate registration for PreviewTextInput.
        /// </summary>
        [DispId(461)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate) {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _FrameworkElement, DelphiObject, ADelegate);
        }
        [DispId(462)]
        public void Remove_PreviewTextInput(Delegate ADelegate) {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _FrameworkElement, ADelegate);
        }
        /// <summary>
        /// Attaches a typed handler to the bubbling TextInput event. Null is ignored, and the
        /// delegate KeepHandler returns is what is subscribed.
        /// </summary>
        [DispId(463)]
        public void Add_TextInput(Input.TextCompositionEventHandler Event) {
            if (Event != null)
                _FrameworkElement.TextInput +=
                    ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _FrameworkElement, Event, new System.Windows.Input.TextCompositionEventHandler((sender, e) => Event(sender, (Input.TextCompositionEventArgs)e)));
        }
        /// <summary>
        /// Detaches a typed TextInput handler. Use the same handler instance as the add, so
        /// TakeHandler gets the same name, element and Event.
        /// </summary>
        [DispId(464)]
        public void Remove_TextInput(Input.TextCompositionEventHandler Event) {
            // As in every typed remove, the new lambda is only an argument to TakeHandler; the
            // delegate that -= removes is the one TakeHandler returns.
            if (Event != null)
                _FrameworkElement.TextInput -=
                    ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _FrameworkElement, Event, new System.Windows.Input.TextCompositionEventHandler((sender, e) => Event(sender, (Input.TextCompositionEventArgs)e)));
        }
    }
}
