/*
 * Exposes the routed mouse, wheel, cursor and stylus events of the wrapped `_DocumentReference` to
 * COM callers, with each operation reachable by a fixed `DispId`. Each event gets up to three
 * subscribe/unsubscribe pairs. The typed-handler pair subscribes on `_DocumentReference` itself,
 * using an adapter delegate that converts the framework event arguments into the matching
 * `VallaRel.Windows.Documents.Input` argument type. The pointer pair and the `Delegate` pair do
 * not touch `_DocumentReference`; they pass the event name, target and callback to the shared
 * `ClrEventCallbacks.Instance`. Every method forwards exactly one event name literal, so the
 * string in an Add call must equal the one in its Remove call.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Documents
{
    public partial class DocumentReference : IClrObject
    {
        /// <summary>
        /// `DispIds` run consecutively from 206 in blocks of six per event, in the order typed add,
        /// typed remove, pointer add, pointer remove, `Delegate` add, `Delegate` remove. The block
        /// for the event at zero-based position k starts at 206 + 6k. For example, `MouseMove` is
        /// at position 4, so it starts at 206 + 24 = 230, which is what its typed Add carries.
        /// Inserting an event in the middle would shift every later id that COM clients bind to.
        /// </summary>
        [DispId(206)]
        public void Add_MouseRightButtonDown(Input.MouseButtonEventHandler Event)
        {
            // A null handler makes the call a silent no-op rather than an error. Otherwise
            // `KeepHandler` receives the event name, the target object, the caller's handler and a
            // new adapter, and the `+=` subscribes whatever delegate `KeepHandler` returns. The
            // type argument must be the framework delegate type of `MouseRightButtonDown`, or the
            // `+=` would not compile.
            if (Event != null)
                _DocumentReference.MouseRightButtonDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e)
                {
                    // The adapter captures the caller's `Event` and, on each raise, casts the
                    // framework `System.Windows.Input.MouseButtonEventArgs` to the wrapper
                    // `Input.MouseButtonEventArgs` before invoking it. The original sender is
                    // passed through unchanged.
                    Event(sender, (Input.MouseButtonEventArgs)e);
                });
        }

        /// <summary>
        /// Reverses the typed `Add_MouseRightButtonDown`, with a `DispId` one above it. A null
        /// handler again does nothing.
        /// </summary>
        [DispId(207)]
        public void Remove_MouseRightButtonDown(Input.MouseButtonEventHandler Event)
        {
            // The anonymous method built here is a new delegate with its own closure, so on its
            // own it would not equal the one subscribed earlier, and `-=` with a non-matching
            // delegate leaves the event unchanged. The removal therefore depends on `TakeHandler`,
            // given the same name, target and `Event`, returning the delegate that was actually
            // attached.
            if (Event != null)
                _DocumentReference.MouseRightButtonDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonDown", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e)
                {
                    // The body is the same conversion as the adapter in
                    // `Add_MouseRightButtonDown`. Keep the two in step when changing the argument
                    // type, so that both calls hand `ClrEventCallbacks` the same shape of
                    // delegate.
                    Event(sender, (Input.MouseButtonEventArgs)e);
                });
        }

        /// <summary>
        /// This overload is for callers outside the CLR, which supply an object pointer and a
        /// function pointer. Nothing is attached to `_DocumentReference` here;
        /// `RegisterEventCallBack` is given the event name and target along with both pointers.
        /// Neither pointer is checked in this method.
        /// </summary>
        [DispId(208)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _DocumentReference, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregistration takes only the function pointer, not the object pointer given at
        /// registration. The callback is therefore identified by event name, target and function
        /// pointer alone.
        /// </summary>
        [DispId(209)]
        public void Remove_MouseRightButtonDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _DocumentReference, FunctionPointer);
        }

        /// <summary>
        /// This variant passes a managed `Delegate` in place of a function pointer, together with
        /// the same object pointer and event name. The parameter is typed as plain `Delegate`, so
        /// no signature check happens at this point.
        /// </summary>
        [DispId(210)]
        public void Add_MouseRightButtonDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonDown", _DocumentReference, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes by the `Delegate` instance alone, with no object pointer, mirroring the
        /// pointer-based `Remove_MouseRightButtonDown`.
        /// </summary>
        [DispId(211)]
        public void Remove_MouseRightButtonDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonDown", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// The `PreviewMouseRightButtonUp` block starts at 206 + 6 = 212. It reuses the
        /// `MouseButtonEventHandler` pairing from `MouseRightButtonDown`, so its adapters perform
        /// the same argument cast.
        /// </summary>
        [DispId(212)]
        public void Add_PreviewMouseRightButtonUp(Input.MouseButtonEventHandler Event)
        {
            // The event name literal here and the one in `Remove_PreviewMouseRightButtonUp` must
            // stay identical. The name is part of what `KeepHandler` and `TakeHandler` receive for
            // this target and handler.
            if (Event != null)
                _DocumentReference.PreviewMouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e)
                {
                    Event(sender, (Input.MouseButtonEventArgs)e);
                });
        }

        /// <summary>
        /// With a null `Event`, nothing is looked up or removed.
        /// </summary>
        [DispId(213)]
        public void Remove_PreviewMouseRightButtonUp(Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewMouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("PreviewMouseRightButtonUp", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e)
                {
                    Event(sender, (Input.MouseButtonEventArgs)e);
                });
        }

        /// <summary>
        /// Pointer registration for the preview variant, sharing the same name literal as the typed
        /// pair above.
        /// </summary>
        [DispId(214)]
        public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(215)]
        public void Remove_PreviewMouseRightButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _DocumentReference, FunctionPointer);
        }

        [DispId(216)]
        public void Add_PreviewMouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseRightButtonUp", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(217)]
        public void Remove_PreviewMouseRightButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseRightButtonUp", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `MouseRightButtonUp`, the third event, occupies ids 218 to 223 (206 + 12 through 206 +
        /// 17).
        /// </summary>
        [DispId(218)]
        public void Add_MouseRightButtonUp(Input.MouseButtonEventHandler Event)
        {
            // Same conversion as for the other right-button events. Only the subscribed event and
            // the name literal differ.
            if (Event != null)
                _DocumentReference.MouseRightButtonUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e)
                {
                    Event(sender, (Input.MouseButtonEventArgs)e);
                });
        }

        /// <summary>
        /// Relies on `TakeHandler` returning the instance kept by `Add_MouseRightButtonUp` for this
        /// same `Event`.
        /// </summary>
        [DispId(219)]
        public void Remove_MouseRightButtonUp(Input.MouseButtonEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.MouseRightButtonUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseButtonEventHandler>("MouseRightButtonUp", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseButtonEventArgs e)
                {
                    Event(sender, (Input.MouseButtonEventArgs)e);
                });
        }

        /// <summary>
        /// Pointer-based registration; `_DocumentReference` is passed as the target, not subscribed
        /// to directly.
        /// </summary>
        [DispId(220)]
        public void Add_MouseRightButtonUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(221)]
        public void Remove_MouseRightButtonUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _DocumentReference, FunctionPointer);
        }

        [DispId(222)]
        public void Add_MouseRightButtonUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseRightButtonUp", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(223)]
        public void Remove_MouseRightButtonUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseRightButtonUp", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `PreviewMouseMove` starts the plain mouse-event group (ids 224 onward). It uses the
        /// wrapper delegate `Input.MouseEventHandler_Input` instead of a button handler.
        /// </summary>
        [DispId(224)]
        public void Add_PreviewMouseMove(Input.MouseEventHandler_Input Event)
        {
            // Here the `KeepHandler` type argument is `System.Windows.Input.MouseEventHandler`,
            // matching the framework delegate of `PreviewMouseMove`.
            if (Event != null)
                _DocumentReference.PreviewMouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    // Casts to `Input.MouseEventArgs_Input`, the argument type taken by
                    // `Input.MouseEventHandler_Input`.
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        /// <summary>
        /// Mirrors `Add_PreviewMouseMove`. Removing a handler that was never added still calls
        /// `TakeHandler` and still applies `-=` to whatever it returns.
        /// </summary>
        [DispId(225)]
        public void Remove_PreviewMouseMove(Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.PreviewMouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("PreviewMouseMove", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(226)]
        public void Add_PreviewMouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(227)]
        public void Remove_PreviewMouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _DocumentReference, FunctionPointer);
        }

        [DispId(228)]
        public void Add_PreviewMouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseMove", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(229)]
        public void Remove_PreviewMouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseMove", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `MouseMove` block, 206 + 24 = 230 through 235. It uses the same handler and argument
        /// types as `PreviewMouseMove`.
        /// </summary>
        [DispId(230)]
        public void Add_MouseMove(Input.MouseEventHandler_Input Event)
        {
            // Only a non-null `Event` gets an adapter.
            if (Event != null)
                _DocumentReference.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(231)]
        public void Remove_MouseMove(Input.MouseEventHandler_Input Event)
        {
            // Uses the same name and target as `Add_MouseMove`, so the lookup in `TakeHandler`
            // lines up with what was kept.
            if (Event != null)
                _DocumentReference.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseMove", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(232)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(233)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DocumentReference, FunctionPointer);
        }

        [DispId(234)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(235)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `PreviewMouseWheel`, ids 236 to 241. It switches to the wheel handler and argument types
        /// on both the framework side and the wrapper side.
        /// </summary>
        [DispId(236)]
        public void Add_PreviewMouseWheel(Input.MouseWheelEventHandler Event)
        {
            // The generic argument `System.Windows.Input.MouseWheelEventHandler` must match the
            // declared type of `PreviewMouseWheel`.
            if (Event != null)
                _DocumentReference.PreviewMouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseWheelEventArgs e)
                {
                    // Converts the framework wheel arguments to `Input.MouseWheelEventArgs` before
                    // invoking the caller's handler.
                    Event(sender, (Input.MouseWheelEventArgs)e);
                });
        }

        [DispId(237)]
        public void Remove_PreviewMouseWheel(Input.MouseWheelEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewMouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("PreviewMouseWheel", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseWheelEventArgs e)
                {
                    Event(sender, (Input.MouseWheelEventArgs)e);
                });
        }

        [DispId(238)]
        public void Add_PreviewMouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(239)]
        public void Remove_PreviewMouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _DocumentReference, FunctionPointer);
        }

        [DispId(240)]
        public void Add_PreviewMouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewMouseWheel", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(241)]
        public void Remove_PreviewMouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewMouseWheel", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `MouseWheel`, ids 242 to 247, paired with the preview block above.
        /// </summary>
        [DispId(242)]
        public void Add_MouseWheel(Input.MouseWheelEventHandler Event)
        {
            // Wheel arguments are cast to `Input.MouseWheelEventArgs`, as in the preview variant.
            if (Event != null)
                _DocumentReference.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseWheelEventArgs e)
                {
                    Event(sender, (Input.MouseWheelEventArgs)e);
                });
        }

        [DispId(243)]
        public void Remove_MouseWheel(Input.MouseWheelEventHandler Event)
        {
            // As with the other typed removals, this relies on `TakeHandler` returning the
            // instance kept for this handler.
            if (Event != null)
                _DocumentReference.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseWheelEventHandler>("MouseWheel", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseWheelEventArgs e)
                {
                    Event(sender, (Input.MouseWheelEventArgs)e);
                });
        }

        [DispId(244)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(245)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DocumentReference, FunctionPointer);
        }

        [DispId(246)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseWheel", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(247)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseWheel", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `MouseEnter`, ids 248 to 253. It reuses `Input.MouseEventHandler_Input` and
        /// `Input.MouseEventArgs_Input` from the move events.
        /// </summary>
        [DispId(248)]
        public void Add_MouseEnter(Input.MouseEventHandler_Input Event)
        {
            // The subscription only happens when `Event` is not null.
            if (Event != null)
                _DocumentReference.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(249)]
        public void Remove_MouseEnter(Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseEnter", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        /// <summary>
        /// Pointer-based registration under the name `MouseEnter`.
        /// </summary>
        [DispId(250)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(251)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DocumentReference, FunctionPointer);
        }

        [DispId(252)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(253)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `MouseLeave`, ids 254 to 259, structured the same way as `MouseEnter`.
        /// </summary>
        [DispId(254)]
        public void Add_MouseLeave(Input.MouseEventHandler_Input Event)
        {
            // Uses the same conversion as `MouseEnter`. Only the event and the name literal
            // differ.
            if (Event != null)
                _DocumentReference.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(255)]
        public void Remove_MouseLeave(Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("MouseLeave", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        /// <summary>
        /// Pointer-based registration under the name `MouseLeave`.
        /// </summary>
        [DispId(256)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(257)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DocumentReference, FunctionPointer);
        }

        [DispId(258)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(259)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `GotMouseCapture`, ids 260 to 265. Capture changes are delivered through the plain mouse
        /// handler types.
        /// </summary>
        [DispId(260)]
        public void Add_GotMouseCapture(Input.MouseEventHandler_Input Event)
        {
            // Subscribes the delegate returned by `KeepHandler`, not the caller's `Event` itself.
            if (Event != null)
                _DocumentReference.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(261)]
        public void Remove_GotMouseCapture(Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(262)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(263)]
        public void Remove_GotMouseCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _DocumentReference, FunctionPointer);
        }

        [DispId(264)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(265)]
        public void Remove_GotMouseCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `LostMouseCapture`, ids 266 to 271, the counterpart of `GotMouseCapture`.
        /// </summary>
        [DispId(266)]
        public void Add_LostMouseCapture(Input.MouseEventHandler_Input Event)
        {
            if (Event != null)
                _DocumentReference.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(267)]
        public void Remove_LostMouseCapture(Input.MouseEventHandler_Input Event)
        {
            // Unsubscribing requires the same `Event` instance that was passed to
            // `Add_LostMouseCapture`.
            if (Event != null)
                _DocumentReference.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _DocumentReference, Event, delegate (object sender, System.Windows.Input.MouseEventArgs e)
                {
                    Event(sender, (Input.MouseEventArgs_Input)e);
                });
        }

        [DispId(268)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(269)]
        public void Remove_LostMouseCapture(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _DocumentReference, FunctionPointer);
        }

        [DispId(270)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(271)]
        public void Remove_LostMouseCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `QueryCursor`, ids 272 to 277. It uses its own handler and argument types in place of
        /// the mouse ones.
        /// </summary>
        [DispId(272)]
        public void Add_QueryCursor(Input.QueryCursorEventHandler Event)
        {
            // The type argument is `System.Windows.Input.QueryCursorEventHandler`, matching the
            // `QueryCursor` event.
            if (Event != null)
                _DocumentReference.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _DocumentReference, Event, delegate (object sender, System.Windows.Input.QueryCursorEventArgs e)
                {
                    // Converts to `Input.QueryCursorEventArgs` before calling the wrapper handler.
                    Event(sender, (Input.QueryCursorEventArgs)e);
                });
        }

        [DispId(273)]
        public void Remove_QueryCursor(Input.QueryCursorEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _DocumentReference, Event, delegate (object sender, System.Windows.Input.QueryCursorEventArgs e)
                {
                    Event(sender, (Input.QueryCursorEventArgs)e);
                });
        }

        /// <summary>
        /// Pointer-based registration for `QueryCursor`; the function pointer receives whatever
        /// `ClrEventCallbacks` passes when the event fires.
        /// </summary>
        [DispId(274)]
        public void Add_QueryCursor(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(275)]
        public void Remove_QueryCursor(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _DocumentReference, FunctionPointer);
        }

        [DispId(276)]
        public void Add_QueryCursor(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(277)]
        public void Remove_QueryCursor(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `PreviewStylusDown`, ids 278 to 283, is the first stylus event. It uses the stylus-down
        /// handler and argument types.
        /// </summary>
        [DispId(278)]
        public void Add_PreviewStylusDown(Input.StylusDownEventHandler Event)
        {
            // Subscribes the `KeepHandler` result with
            // `System.Windows.Input.StylusDownEventHandler` as the type argument.
            if (Event != null)
                _DocumentReference.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _DocumentReference, Event, delegate (object sender, System.Windows.Input.StylusDownEventArgs e)
                {
                    // Casts to `Input.StylusDownEventArgs` for the caller's handler.
                    Event(sender, (Input.StylusDownEventArgs)e);
                });
        }

        [DispId(279)]
        public void Remove_PreviewStylusDown(Input.StylusDownEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _DocumentReference, Event, delegate (object sender, System.Windows.Input.StylusDownEventArgs e)
                {
                    Event(sender, (Input.StylusDownEventArgs)e);
                });
        }

        [DispId(280)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(281)]
        public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _DocumentReference, FunctionPointer);
        }

        [DispId(282)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(283)]
        public void Remove_PreviewStylusDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `StylusDown`, ids 284 to 289, with the same types as `PreviewStylusDown`.
        /// </summary>
        [DispId(284)]
        public void Add_StylusDown(Input.StylusDownEventHandler Event)
        {
            // A null handler is ignored, as in every typed Add in this class.
            if (Event != null)
                _DocumentReference.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _DocumentReference, Event, delegate (object sender, System.Windows.Input.StylusDownEventArgs e)
                {
                    Event(sender, (Input.StylusDownEventArgs)e);
                });
        }

        [DispId(285)]
        public void Remove_StylusDown(Input.StylusDownEventHandler Event)
        {
            if (Event != null)
                _DocumentReference.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _DocumentReference, Event, delegate (object sender, System.Windows.Input.StylusDownEventArgs e)
                {
                    Event(sender, (Input.StylusDownEventArgs)e);
                });
        }

        /// <summary>
        /// Pointer-based registration under the name `StylusDown`.
        /// </summary>
        [DispId(286)]
        public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _DocumentReference, DelphiObject, FunctionPointer);
        }

        [DispId(287)]
        public void Remove_StylusDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _DocumentReference, FunctionPointer);
        }

        [DispId(288)]
        public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _DocumentReference, DelphiObject, ADelegate);
        }

        [DispId(289)]
        public void Remove_StylusDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _DocumentReference, ADelegate);
        }

        /// <summary>
        /// `PreviewStylusUp` starts at 206 + 6 × 14 = 290. It uses the general
        /// `Input.StylusEventHandler` rather than the stylus-down types.
        /// </summary>
        [DispId(290)]
        public void Add_PreviewStylusUp(Input.StylusEventHandler Event)
        {
            // The type argument changes to `System.Windows.Input.StylusEventHandler`, matching the
            // declared type of `PreviewStylusUp`.
            if (Event != null)
                _DocumentReference.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _DocumentReference, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
                {
                    // Converts to `Input.StylusEventArgs` before invoking the caller's handler.
                    Event(sender, (Input.StylusEventArgs)e);
                });
        }

        [DispId(291)]
        public void Remove_PreviewStylusUp(Input.StylusEventHandler Event)
        {
            // Relies on `TakeHandler` returning the instance kept by `Add_PreviewStylusUp` for
            // this `Event`.
            if (Event != null)
                _DocumentReference.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _DocumentReference, Event, delegate (object sender, System.Windows.Input.StylusEventArgs e)
                {
                    Event(sender, (Input.StylusEventArgs)e);
                });
        }

        /// <summary>
        /// Pointer-based registration with id 292 for `PreviewStylusUp`.
        /// </summary>
        [DispId(292)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _DocumentReference, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Id 293 removes the pointer callback, keyed by the `PreviewStylusUp` name, the target and
        /// the function pointer.
        /// </summary>
        [DispId(293)]
        public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _DocumentReference, FunctionPointer);
        }
    }
}
