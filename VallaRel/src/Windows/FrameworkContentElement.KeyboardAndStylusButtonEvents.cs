/*
 * Exposes fourteen stylus-button, keyboard, focus and text-input events of the element held in
 * _FrameworkContentElement to COM callers, with six methods for each event. Each event can be
 * subscribed by three routes: a handler of the binding's own delegate type, which is wrapped in an
 * adapter of the System.Windows.Input type; a native object plus a function pointer; and a native
 * object plus a System.Delegate. Every route passes the event name as a string and the same
 * element to the shared ClrEventCallbacks.Instance. Matching a removal to its registration is left
 * to that object.
 */
using VallaRel.Windows.Input;
using System;

namespace VallaRel.Windows
{
    public partial class FrameworkContentElement : IClrObject
    {
        #region Events
        /// <summary>
        /// DispIdAttribute fixes the COM dispatch identifier, and late-bound callers that invoke by
        /// ID depend on these numbers staying put. IDs run consecutively from 364 to 447, six per
        /// event, in this order: managed add, managed remove, pointer add, pointer remove, delegate
        /// add, delegate remove. So the first method of the k-th event, counting from zero, gets
        /// 364 + 6k. For example, KeyDown is the sixth event (k = 5) and starts at 394.
        /// </summary>
        [System.Runtime.InteropServices.DispId(364)]
        public void Add_StylusButtonDown(StylusButtonEventHandler Event)
        {
            // A null handler leaves the element untouched: KeepHandler is not called and nothing
            // is attached.
            if (Event != null)
            {
                // The anonymous adapter has the System.Windows.Input.StylusButtonEventHandler
                // signature that the element's event requires. KeepHandler receives it along with
                // the event name, the element and the caller's handler. Whatever KeepHandler
                // returns is what gets attached, and each call performs exactly one +=. Whether
                // adding the same handler twice makes it fire twice therefore depends on what
                // KeepHandler returns.
                _FrameworkContentElement.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _FrameworkContentElement, Event, new System.Windows.Input.StylusButtonEventHandler(delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                {
                    // When the element raises the event, the adapter passes the sender on
                    // unchanged. It casts the framework argument to the StylusButtonEventArgs type
                    // that the caller's handler declares. An exception from that cast or from the
                    // handler is thrown inside the event raise itself.
                    Event(sender, (StylusButtonEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Takes the handler that was given to Add_StylusButtonDown(StylusButtonEventHandler), so
        /// that TakeHandler can find the adapter registered for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(365)]
        public void Remove_StylusButtonDown(StylusButtonEventHandler Event)
        {
            // A null handler returns without touching the element. The adapter built below
            // captures a fresh closure, so by itself it would never compare equal to the adapter
            // attached at add time. The -= therefore detaches only what TakeHandler returns.
            if (Event != null)
            {
                // ClrEventCallbacks hands back the delegate that Add_StylusButtonDown subscribed
                // for this handler, so this detaches it.
                _FrameworkContentElement.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _FrameworkContentElement, Event, new System.Windows.Input.StylusButtonEventHandler(delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                {
                    // Same forwarding body as the add-side adapter, so KeepHandler and TakeHandler
                    // both receive delegates of the same shape for this event.
                    Event(sender, (StylusButtonEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native route: DelphiObject and FunctionPointer go to RegisterEventCallBack without any
        /// null check. No += happens in this method, so any attachment to the element's event is
        /// made inside ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(366)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event name is a plain string. A typo here would still compile and would differ,
            // only at run time, from the name that the Remove methods pass.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Only the function pointer is passed on, not the DelphiObject given at registration, so
        /// the removal is identified by event name, element and pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(367)]
        public void Remove_StylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Route for callers that hold a managed System.Delegate instead of a raw pointer. As with
        /// the pointer route, nothing is checked here and the delegate goes straight to
        /// RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(368)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Counterpart of the System.Delegate registration. Like the pointer removal, it passes no
        /// DelphiObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(369)]
        public void Remove_StylusButtonDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Button-release event, laid out the same way as StylusButtonDown. Its IDs run from 370 to
        /// 375, that is 364 + 6 × 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(370)]
        public void Add_StylusButtonUp(StylusButtonEventHandler Event)
        {
            // Null handlers are ignored, so KeepHandler is never asked to store one.
            if (Event != null)
            {
                // KeepHandler is keyed here with "StylusButtonUp" rather than "StylusButtonDown",
                // so a handler added to both events is stored once per event name.
                _FrameworkContentElement.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _FrameworkContentElement, Event, new System.Windows.Input.StylusButtonEventHandler(delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                {
                    // Casts the framework argument to the StylusButtonEventArgs type that the
                    // caller's handler expects before calling it.
                    Event(sender, (StylusButtonEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Expects the handler given to Add_StylusButtonUp(StylusButtonEventHandler).
        /// </summary>
        [System.Runtime.InteropServices.DispId(371)]
        public void Remove_StylusButtonUp(StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The new adapter alone would not match the attached one, so detaching relies on
                // the delegate that TakeHandler returns for "StylusButtonUp".
                _FrameworkContentElement.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _FrameworkContentElement, Event, new System.Windows.Input.StylusButtonEventHandler(delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                {
                    Event(sender, (StylusButtonEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native registration for StylusButtonUp; the pointer and object are forwarded unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(372)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Removal by pointer alone, under the "StylusButtonUp" name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(373)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// Registers a System.Delegate for StylusButtonUp together with the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(374)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes a System.Delegate registration under "StylusButtonUp"; the object is not needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(375)]
        public void Remove_StylusButtonUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Preview events in WPF are tunneling routed events raised before their bubbling
        /// counterparts. A handler added here therefore runs before one added through
        /// Add_StylusButtonDown for the same button press on this element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(376)]
        public void Add_PreviewStylusButtonDown(StylusButtonEventHandler Event)
        {
            // Null is ignored, as in the other managed add methods.
            if (Event != null)
            {
                // The adapter is keyed with "PreviewStylusButtonDown", so it is kept apart from
                // any StylusButtonDown registration of the same handler.
                _FrameworkContentElement.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _FrameworkContentElement, Event, new System.Windows.Input.StylusButtonEventHandler(delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                {
                    Event(sender, (StylusButtonEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Expects the handler passed to Add_PreviewStylusButtonDown(StylusButtonEventHandler).
        /// </summary>
        [System.Runtime.InteropServices.DispId(377)]
        public void Remove_PreviewStylusButtonDown(StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns; the fresh adapter built here
                // only gives TakeHandler the right type.
                _FrameworkContentElement.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _FrameworkContentElement, Event, new System.Windows.Input.StylusButtonEventHandler(delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                {
                    Event(sender, (StylusButtonEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for the tunneling button-down event; the arguments are not
        /// checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(378)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer-only removal for PreviewStylusButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(379)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for PreviewStylusButtonDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(380)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(381)]
        public void Remove_PreviewStylusButtonDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Tunneling counterpart of StylusButtonUp. Its IDs start at 382, that is 364 + 6 × 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(382)]
        public void Add_PreviewStylusButtonUp(StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Same adapter pattern: one += of whatever KeepHandler returns for
                // "PreviewStylusButtonUp".
                _FrameworkContentElement.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _FrameworkContentElement, Event, new System.Windows.Input.StylusButtonEventHandler(delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                {
                    Event(sender, (StylusButtonEventArgs)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(383)]
        public void Remove_PreviewStylusButtonUp(StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Removal depends on TakeHandler returning the delegate stored at add time for
                // this name and element.
                _FrameworkContentElement.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _FrameworkContentElement, Event, new System.Windows.Input.StylusButtonEventHandler(delegate (object sender, System.Windows.Input.StylusButtonEventArgs e)
                {
                    Event(sender, (StylusButtonEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewStylusButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(384)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(385)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for PreviewStylusButtonUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(386)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(387)]
        public void Remove_PreviewStylusButtonUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// The parameter type KeyEventHandler_Input is not the System.Windows.Input.KeyEventHandler
        /// that the element's event takes. The adapter bridges the two delegate types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(388)]
        public void Add_PreviewKeyDown(KeyEventHandler_Input Event)
        {
            // A null key handler registers nothing.
            if (Event != null)
            {
                // KeepHandler is keyed with "PreviewKeyDown" and this element. The returned
                // delegate is attached to the tunneling key-down event, which fires before
                // KeyDown.
                _FrameworkContentElement.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _FrameworkContentElement, Event, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e)
                {
                    // Casts the framework KeyEventArgs to KeyEventArgs_Input, the type the
                    // caller's handler declares.
                    Event(sender,
                          (KeyEventArgs_Input)e);
                }));
            }
        }
        /// <summary>
        /// Expects the handler given to Add_PreviewKeyDown(KeyEventHandler_Input).
        /// </summary>
        [System.Runtime.InteropServices.DispId(389)]
        public void Remove_PreviewKeyDown(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // As with the stylus events, only the delegate returned by TakeHandler can match
                // the attached one.
                _FrameworkContentElement.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _FrameworkContentElement, Event, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e)
                {
                    Event(sender,
                          (KeyEventArgs_Input)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(390)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer-only removal for PreviewKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(391)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for PreviewKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(392)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(393)]
        public void Remove_PreviewKeyDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Bubbling key-down event. Its IDs are 394 to 399, six after PreviewKeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(394)]
        public void Add_KeyDown(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Attaches the delegate that KeepHandler returns for "KeyDown". Each Add call adds
                // one subscription.
                _FrameworkContentElement.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _FrameworkContentElement, Event, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e)
                {
                    // Forwards the sender and the argument cast to KeyEventArgs_Input.
                    Event(sender,
                          (KeyEventArgs_Input)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(395)]
        public void Remove_KeyDown(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for "KeyDown".
                _FrameworkContentElement.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _FrameworkContentElement, Event, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e)
                {
                    Event(sender,
                          (KeyEventArgs_Input)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for KeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(396)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(397)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for KeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(398)]
        public void Add_KeyDown(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(399)]
        public void Remove_KeyDown(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Tunneling key-up event, using the same KeyEventHandler_Input adapter as the key-down
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(400)]
        public void Add_PreviewKeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Keyed with "PreviewKeyUp", so it is stored separately from the PreviewKeyDown
                // registration even for the same handler.
                _FrameworkContentElement.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _FrameworkContentElement, Event, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e)
                {
                    Event(sender,
                          (KeyEventArgs_Input)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(401)]
        public void Remove_PreviewKeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // The removal relies on TakeHandler for "PreviewKeyUp".
                _FrameworkContentElement.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _FrameworkContentElement, Event, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e)
                {
                    Event(sender,
                          (KeyEventArgs_Input)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewKeyUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(402)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(403)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for PreviewKeyUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(404)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(405)]
        public void Remove_PreviewKeyUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Bubbling key-up event, with IDs 406 to 411.
        /// </summary>
        [System.Runtime.InteropServices.DispId(406)]
        public void Add_KeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // One += of the delegate that KeepHandler returns for "KeyUp".
                _FrameworkContentElement.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _FrameworkContentElement, Event, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e)
                {
                    Event(sender,
                          (KeyEventArgs_Input)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(407)]
        public void Remove_KeyUp(KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for "KeyUp".
                _FrameworkContentElement.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _FrameworkContentElement, Event, new System.Windows.Input.KeyEventHandler(delegate (object sender, System.Windows.Input.KeyEventArgs e)
                {
                    Event(sender,
                          (KeyEventArgs_Input)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for KeyUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(408)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(409)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for KeyUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(410)]
        public void Add_KeyUp(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(411)]
        public void Remove_KeyUp(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Focus events take a KeyboardFocusChangedEventHandler. The unqualified name cannot be the
        /// System.Windows.Input type because that namespace is not imported, so the adapter is
        /// needed here too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(412)]
        public void Add_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Keyed with "PreviewGotKeyboardFocus". The adapter casts the framework focus
                // arguments to the caller's KeyboardFocusChangedEventArgs type.
                _FrameworkContentElement.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _FrameworkContentElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                {
                    Event(sender,
                          (KeyboardFocusChangedEventArgs)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(413)]
        public void Remove_PreviewGotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for "PreviewGotKeyboardFocus".
                _FrameworkContentElement.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _FrameworkContentElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                {
                    Event(sender,
                          (KeyboardFocusChangedEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewGotKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(414)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(415)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for PreviewGotKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(416)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(417)]
        public void Remove_PreviewGotKeyboardFocus(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Bubbling focus-gained event, with IDs 418 to 423.
        /// </summary>
        [System.Runtime.InteropServices.DispId(418)]
        public void Add_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches the delegate that KeepHandler returns for "GotKeyboardFocus".
                _FrameworkContentElement.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _FrameworkContentElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                {
                    Event(sender,
                          (KeyboardFocusChangedEventArgs)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(419)]
        public void Remove_GotKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for "GotKeyboardFocus".
                _FrameworkContentElement.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _FrameworkContentElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                {
                    Event(sender,
                          (KeyboardFocusChangedEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for GotKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(420)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(421)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for GotKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(422)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(423)]
        public void Remove_GotKeyboardFocus(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Tunneling focus-lost event, using the same adapter types as the focus-gained methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(424)]
        public void Add_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Keyed with "PreviewLostKeyboardFocus", separate from the Got registrations.
                _FrameworkContentElement.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _FrameworkContentElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                {
                    Event(sender,
                          (KeyboardFocusChangedEventArgs)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(425)]
        public void Remove_PreviewLostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for "PreviewLostKeyboardFocus".
                _FrameworkContentElement.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _FrameworkContentElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                {
                    Event(sender,
                          (KeyboardFocusChangedEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewLostKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(426)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(427)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for PreviewLostKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(428)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(429)]
        public void Remove_PreviewLostKeyboardFocus(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Bubbling focus-lost event, with IDs 430 to 435.
        /// </summary>
        [System.Runtime.InteropServices.DispId(430)]
        public void Add_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches the delegate that KeepHandler returns for "LostKeyboardFocus".
                _FrameworkContentElement.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _FrameworkContentElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                {
                    Event(sender,
                          (KeyboardFocusChangedEventArgs)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(431)]
        public void Remove_LostKeyboardFocus(KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for "LostKeyboardFocus".
                _FrameworkContentElement.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _FrameworkContentElement, Event, new System.Windows.Input.KeyboardFocusChangedEventHandler(delegate (object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
                {
                    Event(sender,
                          (KeyboardFocusChangedEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for LostKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(432)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(433)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for LostKeyboardFocus.
        /// </summary>
        [System.Runtime.InteropServices.DispId(434)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(435)]
        public void Remove_LostKeyboardFocus(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Text-input events take a TextCompositionEventHandler. The adapter converts
        /// System.Windows.Input.TextCompositionEventArgs into the caller's TextCompositionEventArgs
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(436)]
        public void Add_PreviewTextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Keyed with "PreviewTextInput". This tunneling event is raised before TextInput.
                _FrameworkContentElement.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _FrameworkContentElement, Event, new System.Windows.Input.TextCompositionEventHandler(delegate (object sender, System.Windows.Input.TextCompositionEventArgs e)
                {
                    Event(sender,
                          (TextCompositionEventArgs)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(437)]
        public void Remove_PreviewTextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for "PreviewTextInput".
                _FrameworkContentElement.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _FrameworkContentElement, Event, new System.Windows.Input.TextCompositionEventHandler(delegate (object sender, System.Windows.Input.TextCompositionEventArgs e)
                {
                    Event(sender,
                          (TextCompositionEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for PreviewTextInput.
        /// </summary>
        [System.Runtime.InteropServices.DispId(438)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        [System.Runtime.InteropServices.DispId(439)]
        public void Remove_PreviewTextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for PreviewTextInput.
        /// </summary>
        [System.Runtime.InteropServices.DispId(440)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        [System.Runtime.InteropServices.DispId(441)]
        public void Remove_PreviewTextInput(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _FrameworkContentElement, ADelegate);
        }
        /// <summary>
        /// Last event in the block. Its IDs are 442 to 447, that is 364 + 6 × 13, which ends the
        /// numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(442)]
        public void Add_TextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Attaches the delegate that KeepHandler returns for "TextInput".
                _FrameworkContentElement.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _FrameworkContentElement, Event, new System.Windows.Input.TextCompositionEventHandler(delegate (object sender, System.Windows.Input.TextCompositionEventArgs e)
                {
                    Event(sender,
                          (TextCompositionEventArgs)e);
                }));
            }
        }
        [System.Runtime.InteropServices.DispId(443)]
        public void Remove_TextInput(TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Detaches the delegate that TakeHandler returns for "TextInput". A null handler
                // skips this entirely.
                _FrameworkContentElement.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _FrameworkContentElement, Event, new System.Windows.Input.TextCompositionEventHandler(delegate (object sender, System.Windows.Input.TextCompositionEventArgs e)
                {
                    Event(sender,
                          (TextCompositionEventArgs)e);
                }));
            }
        }
        /// <summary>
        /// Native-pointer registration for TextInput.
        /// </summary>
        [System.Runtime.InteropServices.DispId(444)]
        public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _FrameworkContentElement, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// Pointer-only removal for TextInput.
        /// </summary>
        [System.Runtime.InteropServices.DispId(445)]
        public void Remove_TextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _FrameworkContentElement, FunctionPointer);
        }
        /// <summary>
        /// System.Delegate registration for TextInput.
        /// </summary>
        [System.Runtime.InteropServices.DispId(446)]
        public void Add_TextInput(IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _FrameworkContentElement, DelphiObject, ADelegate);
        }
        /// <summary>
        /// Removes a System.Delegate registration for TextInput, passing no native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(447)]
        public void Remove_TextInput(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _FrameworkContentElement, ADelegate);
        }
        #endregion
    }
}
