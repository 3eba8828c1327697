/*
 * Wraps one WPF input element so a native host can drive it through late-bound dispatch. The state
 * reads, the Focusable setter and the RaiseEvent, AddHandler, capture and focus calls all forward
 * straight to the held element. Subscription is offered for 48 input events, in six-member blocks.
 * The managed-handler pair subscribes with += or -= through a converting lambda obtained from
 * ClrEventCallbacks.Instance. The pointer and delegate pairs only pass the event's name string and
 * the element to that shared registry. The single field is set once by the constructor, and the
 * implicit conversions, Unwrap, AsPointer and AsClrObject move that element between the host's
 * ClrObject form and the raw WPF object.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace VallaRel.Windows
{
    /// <summary>
    /// Wrapper that exposes a WPF input element to a native host through late-bound dispatch. It
    /// holds the element and forwards property reads, event subscriptions, capture and focus calls
    /// to it. Every member carries a fixed DispId, so callers may bind by number; renumbering or
    /// inserting a member in the middle shifts every later id and breaks such callers.
    /// </summary>
    public class IInputElement : IClrObject
    {
        /// <summary>
        /// The wrapped element. Only the constructor assigns it, and nothing here checks it for
        /// null, so every member dereferences it as given.
        /// </summary>
        private System.Windows.IInputElement  _IInputElement;

        /// <summary>
        /// Stores the element as passed, with no null check; a null element makes later member
        /// calls throw NullReferenceException.
        /// </summary>
        public IInputElement(System.Windows.IInputElement iInputElement)
        {
            // This is the only assignment to the field anywhere in the class, and nothing
            // reassigns it later. So the element a wrapper starts with is the element it keeps for
            // its whole life, and every property, event block and method of that wrapper acts on
            // that same object.
            _IInputElement = iInputElement;
        }

        /// <summary>
        /// Converts a host-side ClrObject into this wrapper. A null object gives null rather than a
        /// wrapper around nothing. The direct cast throws InvalidCastException when the unwrapped
        /// object does not implement System.Windows.IInputElement.
        /// </summary>
        public static implicit operator IInputElement(ClrObject rObject)
        {
            // Testing for null before unwrapping means UnwrapObject is only reached with a real
            // ClrObject. A host that passes nothing gets null back here rather than an exception
            // from the helper.
            if (rObject != null)
            {
                // Each conversion builds a new wrapper, and the class does not override Equals. So
                // two conversions of one ClrObject give wrappers that differ by reference even
                // though they forward to the same element. If UnwrapObject yields null for a
                // non-null input, the cast of null succeeds and the wrapper holds null.
                return new IInputElement((System.Windows.IInputElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Converts back to a ClrObject around the wrapped element, not around this wrapper, so the
        /// host receives the element itself. A null wrapper gives null.
        /// </summary>
        public static implicit operator ClrObject(IInputElement iInputElement)
        {
            if (iInputElement != null)
            {
                // Reading the private field of another instance is allowed because the operator is
                // a member of this class. Converting a wrapper to ClrObject and back with the
                // operator above passes through UnwrapObject and builds a new wrapper; it never
                // returns the first wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(iInputElement._IInputElement);
            }

            // Returning null keeps the two operators symmetric: a null ClrObject becomes a null
            // wrapper above, and a null wrapper becomes a null ClrObject here.
            return null;
        }

        /// <summary>
        /// Gives other wrappers in this assembly the raw element, so they can pass it to WPF calls
        /// without unwrapping again.
        /// </summary>
        internal System.Windows.IInputElement AsObject
        {
            // The getter hands out the stored reference itself, not a copy. A caller that then
            // subscribes to a WPF event on that reference bypasses ClrEventCallbacks and the
            // six-member blocks below entirely.
            get { return _IInputElement; }
        }



        /// <summary>
        /// DispIds 0 to 9 are the state properties; 10 onward are the event subscription members,
        /// in blocks of six per event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsMouseOver
        {
            get
            {
                // In WPF, IsMouseOver is true when the pointer is over this element or over any
                // element nested inside it. IsMouseDirectlyOver, next, narrows that to the element
                // itself.
                return _IInputElement.IsMouseOver;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsMouseDirectlyOver
        {
            get
            {
                // Worked case: the pointer rests on a button inside a panel. For the panel,
                // IsMouseOver reads true and this property reads false; for the button, both read
                // true.
                return _IInputElement.IsMouseDirectlyOver;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsMouseCaptured
        {
            get
            {
                // True only while this element holds the mouse capture, which CaptureMouse at
                // DispId 301 requests and ReleaseMouseCapture at DispId 302 gives up. WPF can also
                // end capture on its own, and that raises LostMouseCapture, DispIds 100 to 105.
                return _IInputElement.IsMouseCaptured;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool IsStylusOver
        {
            get
            {
                // The three stylus properties repeat the mouse trio for pen input. IsStylusOver
                // counts the element and its descendants; IsStylusDirectlyOver counts only the
                // element itself. The panel-and-button case above gives the same true and false
                // readings.
                return _IInputElement.IsStylusOver;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool IsStylusDirectlyOver
        {
            get
            {
                // Reads the element itself only, so for a container whose child is under the pen
                // this is false while IsStylusOver is true.
                return _IInputElement.IsStylusDirectlyOver;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IsStylusCaptured
        {
            get
            {
                // Stays true from a successful CaptureStylus at DispId 303 until
                // ReleaseStylusCapture at DispId 304, or until WPF moves the capture elsewhere.
                return _IInputElement.IsStylusCaptured;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool IsKeyboardFocusWithin
        {
            get
            {
                // True when keyboard focus sits on this element or on any element nested inside
                // it. Worked case: a panel holding a focused text box reads true here and false
                // for IsKeyboardFocused, while the text box reads true for both.
                return _IInputElement.IsKeyboardFocusWithin;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsKeyboardFocused
        {
            get
            {
                // WPF's keyboard focus belongs to one element at a time. So at most one element
                // reads true here at a given moment, while every ancestor of that element can read
                // true for IsKeyboardFocusWithin.
                return _IInputElement.IsKeyboardFocused;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsEnabled
        {
            get
            {
                // Read-only, since the WPF interface has no setter for it. An element that reads
                // false here does not receive keyboard focus, so Focus at DispId 305 returns false
                // for it.
                return _IInputElement.IsEnabled;
            }
        }

        /// <summary>
        /// The only writable property here. Writing it changes the element's Focusable value, which
        /// controls whether Focus can move keyboard focus to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Focusable
        {
            get
            {
                // The getter and the setter both talk to the element directly, and the wrapper
                // keeps no copy. A value changed on the WPF side is therefore exactly what the
                // host reads back here.
                return _IInputElement.Focusable;
            }
            set
            {
                // Worked case: a host that writes false here and then calls Focus at DispId 305
                // gets false back, because WPF does not move keyboard focus to an element that is
                // not focusable.
                _IInputElement.Focusable = value;
            }
        }


        /// <summary>
        /// Each event has six members: add and remove with a managed handler, add and remove with a
        /// native object and function pointer, and add and remove with a delegate. This pattern
        /// holds for every event through DispId 297.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Add_PreviewMouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            // A null handler is ignored instead of being subscribed.
            if (Event != null)
            {
                // The handler is wrapped in a new lambda that converts the WPF event args into the
                // library's args type before the call. The conversion comes from a cast operator
                // defined on that type. Each call subscribes another lambda, so adding the same
                // handler twice invokes it twice per event.
                _IInputElement.PreviewMouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        /// <summary>
        /// The removal builds a fresh lambda just as the add did. A closure created in a separate
        /// call is a different delegate instance from the one attached earlier, so detaching
        /// depends entirely on the delegate that TakeHandler returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Remove_PreviewMouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            // The null test mirrors the add side, which never registers a null handler. So
            // TakeHandler is never asked about a handler that could not have been kept.
            if (Event != null)
            {
                // The -= operand is TakeHandler's return value, not the lambda written here. The
                // WPF event detaches something only when that value equals a delegate already
                // attached to PreviewMouseLeftButtonDown on this element.
                _IInputElement.PreviewMouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        /// <summary>
        /// Native subscription: the host passes its object and a function pointer.
        /// ClrEventCallbacks keys the registration by event name and element. The name string must
        /// match the WPF event name exactly, because that string is the only link to the event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // This overload performs no += itself and does no checks on the two pointers; both are
            // handed over unchanged. Any hooking of the WPF event happens inside
            // RegisterEventCallBack, reached through the name string and the element.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal takes only the function pointer, not the host object. Matching is therefore done
        /// by pointer, event name and element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Remove_PreviewMouseLeftButtonDown(IntPtr FunctionPointer)
        {
            // Worked case: a pointer registered through DispId 18 for MouseLeftButtonDown is not
            // removed by this call, because this call passes the name PreviewMouseLeftButtonDown.
            // The name, the element and the pointer must all match the registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _IInputElement, FunctionPointer);
        }

        /// <summary>
        /// Like the pointer overload, but the host supplies a ready delegate. The event name string
        /// follows the same exact-match rule.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public void Add_PreviewMouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The element is passed rather than this wrapper. So a second wrapper around the same
            // element, for example one made by converting the same ClrObject twice, hands
            // RegisterEventCallBack the very same object.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonDown", _IInputElement, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removal by delegate, matched by event name and element in ClrEventCallbacks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void Remove_PreviewMouseLeftButtonDown(Delegate ADelegate)
        {
            // The event name occurs six times in each block: in KeepHandler, TakeHandler, both
            // RegisterEventCallBack calls and both UnRegisterEventCallBack calls. When a block is
            // copied for another event, all six strings and the two event references used with +=
            // and -= must change together.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonDown", _IInputElement, ADelegate);
        }

        /// <summary>
        /// The bubbling counterpart of PreviewMouseLeftButtonDown. WPF raises the preview
        /// (tunnelling) event first, so handlers added here run after any preview handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Add_MouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Handlers attached with += are skipped by WPF once an earlier handler has marked
                // the event handled. Controls such as a button do this for left-button down, so a
                // subscriber here may hear nothing from them while the preview block above still
                // fires.
                _IInputElement.MouseLeftButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        /// <summary>
        /// This block runs from DispId 16 to 21: handler add 16, handler remove 17, pointer add 18,
        /// pointer remove 19, delegate add 20, delegate remove 21. The next event starts at 22,
        /// which is 16 + 6.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public void Remove_MouseLeftButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // This removal goes through TakeHandler, while the pointer and delegate adds of
                // the same block go through RegisterEventCallBack. Pairing an add from one family
                // with a remove from another therefore sends the two calls to different registry
                // methods.
                _IInputElement.MouseLeftButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        /// <summary>
        /// The string must equal the event name. A mismatch here would register under a name that
        /// the add and remove overloads elsewhere do not share.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Remove_MouseLeftButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void Add_MouseLeftButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Within every block, each add sits at an even DispId and its remove at the next odd
            // one. Here that is 18 and 19 for pointers and 20 and 21 for delegates. The rule holds
            // through DispId 297 because every block starts at an even number, 10 + 6n.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void Remove_MouseLeftButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonDown", _IInputElement, ADelegate);
        }

        /// <summary>
        /// Preview events for button release are raised before MouseLeftButtonUp. The args are
        /// converted the same way as for button down.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public void Add_PreviewMouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            // This is block n = 2 counting from zero, so it starts at 10 + 2 × 6 = 22 and ends at
            // 27. The same formula places any event: the TextInput block, n = 47, starts at 10 +
            // 282 = 292.
            if (Event != null)
            {
                // The lambda captures the parameter Event. So while the lambda stays attached to
                // the WPF event, the element keeps the host's handler reachable, and the handler
                // cannot be collected until it is detached.
                _IInputElement.PreviewMouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public void Remove_PreviewMouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The remove again relies on TakeHandler returning the attached delegate. A fresh
                // closure written in this method never equals the one produced in
                // Add_PreviewMouseLeftButtonUp.
                _IInputElement.PreviewMouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseLeftButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        /// <summary>
        /// Only the host object and the pointer reach the registry here. The WPF args of the event
        /// are not converted in this overload; any conversion for pointer callbacks happens beyond
        /// this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void Remove_PreviewMouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void Add_PreviewMouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseLeftButtonUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Remove_PreviewMouseLeftButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseLeftButtonUp", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public void Add_MouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // After a successful CaptureMouse, WPF routes left-button up to the capturing
                // element even when the pointer has left its bounds. So a host can capture in its
                // down handler and call ReleaseMouseCapture from a handler added here.
                _IInputElement.MouseLeftButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(29)]
        public void Remove_MouseLeftButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The handler type matches the add overload, MouseButtonEventHandler, so the same
                // host delegate instance used for the add must be passed here for TakeHandler to
                // find it under this name and element.
                _IInputElement.MouseLeftButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseLeftButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(30)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public void Remove_MouseLeftButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public void Add_MouseLeftButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The delegate overload, like the pointer one, has no null test. A null ADelegate is
            // passed to RegisterEventCallBack as it is.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeftButtonUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public void Remove_MouseLeftButtonUp(Delegate ADelegate)
        {
            // Ends the four left-button blocks at DispId 33; the right-button blocks continue
            // directly at 34.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeftButtonUp", _IInputElement, ADelegate);
        }

        /// <summary>
        /// The right-button events mirror the left-button ones, DispIds 34 to 57, with the same
        /// event args type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public void Add_PreviewMouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The right-button blocks start at 34, which is 10 + 4 × 6, immediately after the
                // left-button blocks end at 33. Only the event references and the name strings
                // differ from the left-button code.
                _IInputElement.PreviewMouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(35)]
        public void Remove_PreviewMouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewMouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(36)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public void Remove_PreviewMouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public void Add_PreviewMouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public void Remove_PreviewMouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonDown", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public void Add_MouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The handler type is the same MouseButtonEventHandler as for the left button. So
                // one host handler can be passed to both a left and a right block; each
                // subscription gets its own converting lambda.
                _IInputElement.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Remove_MouseRightButtonDown(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(42)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The name string MouseRightButtonDown here must be identical to the one in
            // Remove_MouseRightButtonDown at DispId 43, or the removal looks under a different
            // name.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Remove_MouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Add_PreviewMouseRightButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Like every handler add, this reads the WPF event through _IInputElement at call
                // time. A null element therefore throws here before KeepHandler is reached,
                // because the KeepHandler call is evaluated as part of the += on that element.
                _IInputElement.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void Remove_PreviewMouseRightButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void Add_MouseRightButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                // The button-up blocks pair with the down blocks only in the host's own logic.
                // Nothing here links a down subscription to its matching up subscription, so a
                // host tracking a press subscribes to both.
                _IInputElement.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void Remove_MouseRightButtonUp(Windows.Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void Add_MouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Remove_MouseRightButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Add_MouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Remove_MouseRightButtonUp(Delegate ADelegate)
        {
            // Closes the mouse-button blocks at DispId 57; from 58 on, the args type changes for
            // move, wheel, enter, leave and capture events.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _IInputElement, ADelegate);
        }

        /// <summary>
        /// Move, enter, leave and capture-change events use the library's MouseEventArgs_Input
        /// type, not the button args type. Each lambda casts to that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        public void Add_PreviewMouseMove(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with WPF's MouseEventHandler, while the parameter is the
                // library's MouseEventHandler_Input. The lambda bridges the two, so the WPF event
                // receives a delegate of its own type that forwards to the host's handler.
                _IInputElement.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Remove_PreviewMouseMove(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Add_PreviewMouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Remove_PreviewMouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Add_PreviewMouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public void Remove_PreviewMouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(64)]
        public void Add_MouseMove(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Move events arrive repeatedly while the pointer moves. The lambda, including its
                // cast to MouseEventArgs_Input, therefore runs once per move event, so any cost in
                // that conversion is paid at the move rate.
                _IInputElement.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(65)]
        public void Remove_MouseMove(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Same TakeHandler contract as the other removes: the closure written here is new,
                // and only TakeHandler's result decides what -= detaches from MouseMove.
                _IInputElement.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(66)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _IInputElement, ADelegate);
        }

        /// <summary>
        /// Wheel events carry MouseWheelEventArgs, so they have their own handler type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public void Add_PreviewMouseWheel(Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                // In WPF, wheel input goes first through PreviewMouseWheel and then MouseWheel. It
                // is delivered to the element under the pointer, or to the element holding mouse
                // capture.
                _IInputElement.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseWheelEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(71)]
        public void Remove_PreviewMouseWheel(Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseWheelEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(72)]
        public void Add_PreviewMouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(73)]
        public void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(74)]
        public void Add_PreviewMouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(75)]
        public void Remove_PreviewMouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(76)]
        public void Add_MouseWheel(Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                // KeepHandler is typed with WPF's MouseWheelEventHandler, matching the event,
                // while the host supplies the library's MouseWheelEventHandler; the lambda
                // converts between them.
                _IInputElement.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseWheelEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(77)]
        public void Remove_MouseWheel(Windows.Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseWheelEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(78)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(79)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(80)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _IInputElement, ADelegate);
        }

        /// <summary>
        /// MouseEnter and MouseLeave have no preview variant, so their blocks stand alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public void Add_MouseEnter(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // WPF raises MouseEnter and MouseLeave as direct events on each element whose
                // IsMouseOver changes. So when the pointer moves from outside into a child, both
                // the child and its parent get their own MouseEnter.
                _IInputElement.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(83)]
        public void Remove_MouseEnter(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                _IInputElement.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(84)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(85)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(86)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(87)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(88)]
        public void Add_MouseLeave(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Because leave is raised per element, moving the pointer from a child straight
                // out past its parent raises MouseLeave on the child and on the parent. Each
                // subscriber receives it on its own element.
                _IInputElement.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(89)]
        public void Remove_MouseLeave(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // The name MouseLeave here is the one TakeHandler searches under. It must match
                // KeepHandler's string at DispId 88, not the similar MouseEnter string.
                _IInputElement.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(90)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(91)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(92)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(93)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _IInputElement, ADelegate);
        }

        /// <summary>
        /// The capture-change events fire when CaptureMouse succeeds or capture is released. See
        /// the capture methods near the end.
        /// </summary>
        [System.Runtime.InteropServices.DispId(94)]
        public void Add_GotMouseCapture(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // In WPF, capture-change events bubble, so an ancestor subscribed here also hears
                // when one of its descendants gains capture. The args' source tells which element
                // it was.
                _IInputElement.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(95)]
        public void Remove_GotMouseCapture(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                _IInputElement.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(96)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(97)]
        public void Remove_GotMouseCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(98)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(99)]
        public void Remove_GotMouseCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(100)]
        public void Add_LostMouseCapture(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Raised both when ReleaseMouseCapture at DispId 302 runs and when WPF takes
                // capture away on its own, for example when another element captures the mouse.
                _IInputElement.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(101)]
        public void Remove_LostMouseCapture(Windows.Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
            {
                _IInputElement.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.MouseEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(102)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(103)]
        public void Remove_LostMouseCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(104)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(105)]
        public void Remove_LostMouseCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _IInputElement, ADelegate);
        }

        /// <summary>
        /// The stylus events run from DispId 106 to 237. Down uses StylusDownEventArgs, the button
        /// events use StylusButtonEventArgs, gestures use StylusSystemGestureEventArgs, and the
        /// rest use StylusEventArgs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(106)]
        public void Add_PreviewStylusDown(Windows.Input.StylusDownEventHandler Event)
        {
            if (Event != null)
            {
                // Pen input that no handler marks handled is also promoted by WPF to the matching
                // mouse events. So a host subscribed both here and to a mouse-button block can see
                // one pen tap twice.
                _IInputElement.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusDownEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(107)]
        public void Remove_PreviewStylusDown(Windows.Input.StylusDownEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusDownEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(108)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(109)]
        public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(110)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(111)]
        public void Remove_PreviewStylusDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(112)]
        public void Add_StylusDown(Windows.Input.StylusDownEventHandler Event)
        {
            if (Event != null)
            {
                // StylusDown follows PreviewStylusDown at DispId 106 in WPF's tunnel-then-bubble
                // order; this block starts at 112 = 106 + 6.
                _IInputElement.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusDownEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(113)]
        public void Remove_StylusDown(Windows.Input.StylusDownEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusDownEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(114)]
        public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(115)]
        public void Remove_StylusDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(116)]
        public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(117)]
        public void Remove_StylusDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(118)]
        public void Add_PreviewStylusUp(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Unlike stylus down, stylus up has no dedicated handler type here; both this
                // block and the move blocks use StylusEventHandler with a StylusEventArgs cast.
                _IInputElement.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(119)]
        public void Remove_PreviewStylusUp(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(120)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(121)]
        public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(122)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(123)]
        public void Remove_PreviewStylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(124)]
        public void Add_StylusUp(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // With stylus capture held through CaptureStylus, WPF delivers stylus up to the
                // capturing element even away from its bounds, as it does for the mouse.
                _IInputElement.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(125)]
        public void Remove_StylusUp(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(126)]
        public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(127)]
        public void Remove_StylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(128)]
        public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(129)]
        public void Remove_StylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(130)]
        public void Add_PreviewStylusMove(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // This block spans DispIds 130 to 135. Moves while the pen touches come through
                // here, while hovering motion comes through the in-air blocks at 142 onward.
                _IInputElement.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(131)]
        public void Remove_PreviewStylusMove(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(132)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(133)]
        public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(134)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(135)]
        public void Remove_PreviewStylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(136)]
        public void Add_StylusMove(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda runs once per stylus move, so the cast to the library's
                // StylusEventArgs is repeated at the pen's input rate.
                _IInputElement.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(137)]
        public void Remove_StylusMove(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(138)]
        public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(139)]
        public void Remove_StylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(140)]
        public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(141)]
        public void Remove_StylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _IInputElement, ADelegate);
        }

        /// <summary>
        /// In-air move is reported while the pen hovers without touching. It is a separate event
        /// from StylusMove.
        /// </summary>
        [System.Runtime.InteropServices.DispId(142)]
        public void Add_PreviewStylusInAirMove(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Handlers added here see the pen hovering over this element or its descendants,
                // tunnelling from the root before StylusInAirMove bubbles back up.
                _IInputElement.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(143)]
        public void Remove_PreviewStylusInAirMove(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(144)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(145)]
        public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(146)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(147)]
        public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(148)]
        public void Add_StylusInAirMove(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The StylusInAirMove block spans DispIds 148 to 153, the pair for the preview
                // block that ends at 147.
                _IInputElement.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(149)]
        public void Remove_StylusInAirMove(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(150)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(151)]
        public void Remove_StylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(152)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(153)]
        public void Remove_StylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(154)]
        public void Add_StylusEnter(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // StylusEnter and StylusLeave have no preview variant, like MouseEnter and
                // MouseLeave. So this block at 154 directly follows the in-air pair and is
                // directly followed by StylusLeave at 160.
                _IInputElement.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(155)]
        public void Remove_StylusEnter(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(156)]
        public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(157)]
        public void Remove_StylusEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(158)]
        public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(159)]
        public void Remove_StylusEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(160)]
        public void Add_StylusLeave(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Raised per element as IsStylusOver changes, so a pen leaving a child and its
                // parent together raises StylusLeave on each of them.
                _IInputElement.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(161)]
        public void Remove_StylusLeave(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(162)]
        public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(163)]
        public void Remove_StylusLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(164)]
        public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(165)]
        public void Remove_StylusLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(166)]
        public void Add_PreviewStylusInRange(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // In-range fires when the pen comes close enough to be detected and out-of-range
                // when it moves away. A hover therefore runs in-range, then in-air moves, then
                // out-of-range.
                _IInputElement.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(167)]
        public void Remove_PreviewStylusInRange(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(168)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(169)]
        public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(170)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(171)]
        public void Remove_PreviewStylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(172)]
        public void Add_StylusInRange(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The StylusInRange block spans 172 to 177; its name string must match in all six
                // places, as for every block.
                _IInputElement.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(173)]
        public void Remove_StylusInRange(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(174)]
        public void Add_StylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(175)]
        public void Remove_StylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(176)]
        public void Add_StylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInRange", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(177)]
        public void Remove_StylusInRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInRange", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(178)]
        public void Add_PreviewStylusOutOfRange(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // The out-of-range pair spans DispIds 178 to 189, preview first, then
                // StylusOutOfRange at 184.
                _IInputElement.PreviewStylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(179)]
        public void Remove_PreviewStylusOutOfRange(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusOutOfRange", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(180)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(181)]
        public void Remove_PreviewStylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(182)]
        public void Add_PreviewStylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusOutOfRange", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(183)]
        public void Remove_PreviewStylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusOutOfRange", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(184)]
        public void Add_StylusOutOfRange(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // After this event the pen is no longer detected, so no further in-air moves
                // arrive for it until another in-range.
                _IInputElement.StylusOutOfRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(185)]
        public void Remove_StylusOutOfRange(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusOutOfRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusOutOfRange", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(186)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(187)]
        public void Remove_StylusOutOfRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(188)]
        public void Add_StylusOutOfRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusOutOfRange", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(189)]
        public void Remove_StylusOutOfRange(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusOutOfRange", _IInputElement, ADelegate);
        }

        /// <summary>
        /// System gesture events carry their own args type, so their handlers cannot be shared with
        /// the plain stylus handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(190)]
        public void Add_PreviewStylusSystemGesture(Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                // System gestures are the pen actions WPF recognises, such as tap or hold. The
                // gesture kind travels in the args, whose type differs from StylusEventArgs, so
                // the handler type differs too.
                _IInputElement.PreviewStylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusSystemGestureEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(191)]
        public void Remove_PreviewStylusSystemGesture(Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("PreviewStylusSystemGesture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusSystemGestureEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(192)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(193)]
        public void Remove_PreviewStylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(194)]
        public void Add_PreviewStylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusSystemGesture", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(195)]
        public void Remove_PreviewStylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusSystemGesture", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(196)]
        public void Add_StylusSystemGesture(Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                // StylusSystemGesture at 196 to 201 follows its preview block at 190, keeping the
                // usual preview-then-bubble id order that the button-down pair below does not
                // keep.
                _IInputElement.StylusSystemGesture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusSystemGestureEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(197)]
        public void Remove_StylusSystemGesture(Windows.Input.StylusSystemGestureEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusSystemGesture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusSystemGestureEventHandler>("StylusSystemGesture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusSystemGestureEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(198)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(199)]
        public void Remove_StylusSystemGesture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(200)]
        public void Add_StylusSystemGesture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusSystemGesture", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(201)]
        public void Remove_StylusSystemGesture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusSystemGesture", _IInputElement, ADelegate);
        }

        /// <summary>
        /// Both StylusButtonDown and PreviewStylusButtonDown are present. Their DispIds are ordered
        /// bubbling first, unlike the other pairs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        public void Add_StylusButtonDown(Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Stylus button events concern the buttons on the pen barrel, not the tip. Tip
                // contact arrives through the StylusDown and StylusUp blocks.
                _IInputElement.StylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(203)]
        public void Remove_StylusButtonDown(Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(204)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(205)]
        public void Remove_StylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(206)]
        public void Add_StylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(207)]
        public void Remove_StylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonDown", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(208)]
        public void Add_PreviewStylusButtonDown(Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Although its DispIds, 208 to 213, come after the bubbling block, WPF still
                // raises PreviewStylusButtonDown before StylusButtonDown. The id order does not
                // affect event order.
                _IInputElement.PreviewStylusButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(209)]
        public void Remove_PreviewStylusButtonDown(Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(210)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(211)]
        public void Remove_PreviewStylusButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(212)]
        public void Add_PreviewStylusButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(213)]
        public void Remove_PreviewStylusButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonDown", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(214)]
        public void Add_PreviewStylusButtonUp(Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                // Button-up returns to the usual order: preview at 214 to 219, then StylusButtonUp
                // at 220 to 225.
                _IInputElement.PreviewStylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(215)]
        public void Remove_PreviewStylusButtonUp(Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewStylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("PreviewStylusButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(216)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(217)]
        public void Remove_PreviewStylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(218)]
        public void Add_PreviewStylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusButtonUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(219)]
        public void Remove_PreviewStylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusButtonUp", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(220)]
        public void Add_StylusButtonUp(Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(221)]
        public void Remove_StylusButtonUp(Windows.Input.StylusButtonEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.StylusButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusButtonEventHandler>("StylusButtonUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusButtonEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(222)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(223)]
        public void Remove_StylusButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(224)]
        public void Add_StylusButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusButtonUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(225)]
        public void Remove_StylusButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusButtonUp", _IInputElement, ADelegate);
        }

        /// <summary>
        /// The stylus capture-change events relate to CaptureStylus and ReleaseStylusCapture below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(226)]
        public void Add_GotStylusCapture(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // GotStylusCapture follows a successful CaptureStylus at DispId 303. Its handler
                // type is the plain StylusEventHandler.
                _IInputElement.GotStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(227)]
        public void Remove_GotStylusCapture(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.GotStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("GotStylusCapture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(228)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(229)]
        public void Remove_GotStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(230)]
        public void Add_GotStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotStylusCapture", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(231)]
        public void Remove_GotStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotStylusCapture", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(232)]
        public void Add_LostStylusCapture(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                // Raised when ReleaseStylusCapture at DispId 304 runs or when WPF ends the stylus
                // capture itself; it closes the stylus range at DispId 237.
                _IInputElement.LostStylusCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(233)]
        public void Remove_LostStylusCapture(Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.LostStylusCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("LostStylusCapture", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.StylusEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(234)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(235)]
        public void Remove_LostStylusCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(236)]
        public void Add_LostStylusCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostStylusCapture", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(237)]
        public void Remove_LostStylusCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostStylusCapture", _IInputElement, ADelegate);
        }

        /// <summary>
        /// The keyboard events use the library's KeyEventArgs_Input type, and each lambda casts to
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(238)]
        public void Add_PreviewKeyDown(Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // WPF sends key events to the element with keyboard focus, tunnelling from the
                // root first. So handlers here run only while IsKeyboardFocusWithin at DispId 6
                // reads true for this element.
                _IInputElement.PreviewKeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(239)]
        public void Remove_PreviewKeyDown(Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewKeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(240)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(241)]
        public void Remove_PreviewKeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(242)]
        public void Add_PreviewKeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(243)]
        public void Remove_PreviewKeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyDown", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(244)]
        public void Add_KeyDown(Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // Controls such as a text box handle many keys in their own key-down processing,
                // for example arrow keys. A handler added here with += may then not run while the
                // PreviewKeyDown block at DispId 238 still does.
                _IInputElement.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(245)]
        public void Remove_KeyDown(Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _IInputElement.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyDown", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(246)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(247)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(248)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(249)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(250)]
        public void Add_PreviewKeyUp(Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // The key-up pair mirrors key-down: preview at 250 to 255, then KeyUp at 256 to
                // 261, with the same KeyEventArgs_Input cast in each lambda.
                _IInputElement.PreviewKeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(251)]
        public void Remove_PreviewKeyUp(Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewKeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("PreviewKeyUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(252)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(253)]
        public void Remove_PreviewKeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(254)]
        public void Add_PreviewKeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewKeyUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(255)]
        public void Remove_PreviewKeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewKeyUp", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(256)]
        public void Add_KeyUp(Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                // KeyUp bubbles from the focused element, so an ancestor subscribed here hears key
                // releases from any focused descendant.
                _IInputElement.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(257)]
        public void Remove_KeyUp(Windows.Input.KeyEventHandler_Input Event)
        {
            if (Event != null)
            {
                _IInputElement.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyEventHandler>("KeyUp", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyEventArgs_Input)e));
            }
        }

        [System.Runtime.InteropServices.DispId(258)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(259)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(260)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(261)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _IInputElement, ADelegate);
        }

        /// <summary>
        /// Focus change events carry KeyboardFocusChangedEventArgs. The preview variants are raised
        /// before focus actually moves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(262)]
        public void Add_PreviewGotKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // On the WPF side, a handler that marks PreviewGotKeyboardFocus handled stops the
                // focus change, so the element does not become focused.
                _IInputElement.PreviewGotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(263)]
        public void Remove_PreviewGotKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewGotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewGotKeyboardFocus", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(264)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(265)]
        public void Remove_PreviewGotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(266)]
        public void Add_PreviewGotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewGotKeyboardFocus", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(267)]
        public void Remove_PreviewGotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewGotKeyboardFocus", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(268)]
        public void Add_GotKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Raised after focus has arrived, when IsKeyboardFocused at DispId 7 already reads
                // true for the new element. The event bubbles, so ancestors hear it too.
                _IInputElement.GotKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(269)]
        public void Remove_GotKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.GotKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("GotKeyboardFocus", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(270)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(271)]
        public void Remove_GotKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(272)]
        public void Add_GotKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotKeyboardFocus", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(273)]
        public void Remove_GotKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotKeyboardFocus", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(274)]
        public void Add_PreviewLostKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // On the WPF side, marking PreviewLostKeyboardFocus handled keeps focus on the
                // element that was about to lose it.
                _IInputElement.PreviewLostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(275)]
        public void Remove_PreviewLostKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewLostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("PreviewLostKeyboardFocus", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(276)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(277)]
        public void Remove_PreviewLostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(278)]
        public void Add_PreviewLostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewLostKeyboardFocus", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(279)]
        public void Remove_PreviewLostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewLostKeyboardFocus", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(280)]
        public void Add_LostKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                // Raised on the element that lost focus once the move is done; its
                // IsKeyboardFocused at DispId 7 then reads false.
                _IInputElement.LostKeyboardFocus += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(281)]
        public void Remove_LostKeyboardFocus(Windows.Input.KeyboardFocusChangedEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.LostKeyboardFocus -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.KeyboardFocusChangedEventHandler>("LostKeyboardFocus", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.KeyboardFocusChangedEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(282)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(283)]
        public void Remove_LostKeyboardFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(284)]
        public void Add_LostKeyboardFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostKeyboardFocus", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(285)]
        public void Remove_LostKeyboardFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostKeyboardFocus", _IInputElement, ADelegate);
        }

        /// <summary>
        /// Text input events carry TextCompositionEventArgs and are separate from the key events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(286)]
        public void Add_PreviewTextInput(Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Text input is separate from the key events and may be composed from several
                // keys. PreviewTextInput tunnels before TextInput bubbles.
                _IInputElement.PreviewTextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.TextCompositionEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(287)]
        public void Remove_PreviewTextInput(Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.PreviewTextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("PreviewTextInput", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.TextCompositionEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(288)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(289)]
        public void Remove_PreviewTextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(290)]
        public void Add_PreviewTextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewTextInput", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(291)]
        public void Remove_PreviewTextInput(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewTextInput", _IInputElement, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(292)]
        public void Add_TextInput(Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                // Text-editing controls handle TextInput themselves. A handler added here with +=
                // may therefore not run for them, while the PreviewTextInput block at 286 does.
                _IInputElement.TextInput += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.TextCompositionEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(293)]
        public void Remove_TextInput(Windows.Input.TextCompositionEventHandler Event)
        {
            if (Event != null)
            {
                _IInputElement.TextInput -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.TextCompositionEventHandler>("TextInput", _IInputElement, Event, (sender, e) => Event(sender, (Windows.Input.TextCompositionEventArgs)e));
            }
        }

        [System.Runtime.InteropServices.DispId(294)]
        public void Add_TextInput(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _IInputElement, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(295)]
        public void Remove_TextInput(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _IInputElement, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(296)]
        public void Add_TextInput(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("TextInput", _IInputElement, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(297)]
        public void Remove_TextInput(Delegate ADelegate)
        {
            // This is the last event member: 297 = 10 + 48 × 6 − 1. The plain methods continue at
            // DispId 298.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("TextInput", _IInputElement, ADelegate);
        }

        /// <summary>
        /// Casts the library's RoutedEventArgs to the WPF type before raising the event. The cast
        /// relies on a conversion defined on that type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(298)]
        public void RaiseEvent(RoutedEventArgs e)
        {
            // WPF routes the raised event according to the routing strategy of the routed event
            // named in the args, starting at this element. So subscribers added through any block
            // for that event can fire from this call.
            _IInputElement.RaiseEvent((System.Windows.RoutedEventArgs)e);
        }

        /// <summary>
        /// The routed event is converted to WPF's RoutedEvent. The handler is passed through as
        /// given, so its signature must suit that event, or WPF rejects it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(299)]
        public void AddHandler(RoutedEvent routedEvent, Delegate handler)
        {
            // This is WPF's two-argument AddHandler, which does not ask for handled events. Like
            // the += subscriptions above, the handler is skipped once the event is marked handled.
            _IInputElement.AddHandler((System.Windows.RoutedEvent)routedEvent, handler);
        }

        /// <summary>
        /// Removes by delegate identity, so the same delegate instance given to AddHandler must be
        /// passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)]
        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
            // Unlike the Remove_ blocks, this does not pass through ClrEventCallbacks. It only
            // detaches a delegate that was itself given to AddHandler at DispId 299.
            _IInputElement.RemoveHandler((System.Windows.RoutedEvent)routedEvent, handler);
        }

        /// <summary>
        /// Returns whether WPF granted capture. On success, GotMouseCapture subscribers are
        /// notified.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        public bool CaptureMouse()
        {
            // On success WPF raises GotMouseCapture, and IsMouseCaptured at DispId 2 then reads
            // true.
            return _IInputElement.CaptureMouse();
        }

        [System.Runtime.InteropServices.DispId(302)]
        public void ReleaseMouseCapture()
        {
            // In WPF, releasing when this element does not hold capture changes nothing. When it
            // does, subscribers of the LostMouseCapture block at DispIds 100 to 105 are notified.
            _IInputElement.ReleaseMouseCapture();
        }

        /// <summary>
        /// Returns whether the stylus was captured, as reported by WPF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(303)]
        public bool CaptureStylus()
        {
            // On success IsStylusCaptured at DispId 5 reads true and GotStylusCapture subscribers
            // are notified.
            return _IInputElement.CaptureStylus();
        }

        [System.Runtime.InteropServices.DispId(304)]
        public void ReleaseStylusCapture()
        {
            // As with the mouse, releasing only has an effect when this element holds stylus
            // capture. When it does, LostStylusCapture subscribers at DispIds 232 to 237 are
            // notified.
            _IInputElement.ReleaseStylusCapture();
        }

        /// <summary>
        /// Returns false when focus could not move, for example when Focusable is false or the
        /// element is disabled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(305)]
        public bool Focus()
        {
            // Focus raises the preview and then the plain keyboard-focus events of DispIds 262 to
            // 285. A handler marking the preview event handled on the WPF side stops the move, and
            // the result is then false.
            return _IInputElement.Focus();
        }

        /// <summary>
        /// Hides object.GetType with new. A call through this type returns the wrapped element's
        /// runtime type; a call through an object or base reference still returns the wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(306)]
        public new Type GetType()
        {
            // For a wrapped button, this returns the button's runtime type, while GetWrappedType
            // at DispId 307 returns this wrapper's type. A host calling GetType by dispatch id
            // reaches this member.
            return _IInputElement.GetType();
        }

        /// <summary>
        /// base.GetType here gives this wrapper class's own type, not the element's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(307)]
        public Type GetWrappedType()
        {
            // Calling GetType here without base would bind to the hiding member above and return
            // the element's type. Through base, the non-virtual object.GetType runs and gives the
            // runtime type of this wrapper, or of a subclass of it.
            return base.GetType();
        }

        /// <summary>
        /// Returns the raw wrapped element. It has the same value as AsObject, but is exposed to
        /// the host.
        /// </summary>
        [System.Runtime.InteropServices.DispId(308)]
        public object Unwrap()
        {
            // Unlike AsClrObject, this hands the element out as a plain object without wrapping it
            // in a ClrObject.
            return _IInputElement;
        }

        /// <summary>
        /// The pointer refers to the wrapped element, not to this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(309)]
        public IntPtr AsPointer()
        {
            // The helper is handed the element, not the wrapper. Two wrappers around one element
            // therefore pass the same object to AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_IInputElement);
        }

        /// <summary>
        /// Gives the same result as the implicit conversion to ClrObject for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(310)]
        public ClrObject AsClrObject()
        {
            // The helper is called without a null check on the wrapper's element, so a wrapper
            // built around null passes null to AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(_IInputElement);
        }
   }
}
