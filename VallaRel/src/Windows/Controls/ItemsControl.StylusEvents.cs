/*
 * Exposes mouse, cursor and stylus events of the _ItemsControl field to callers that bind by COM
 * dispatch ID, through Add_ and Remove_ methods. Each event is offered in up to three subscription
 * forms. The typed form wraps a VallaRel.Windows.Input handler in a lambda that casts the library
 * event arguments, and attaches it directly to the control's event. The other two forms pair a
 * native function pointer or a managed Delegate with a DelphiObject pointer and pass them to
 * RegisterEventCallBack or UnRegisterEventCallBack. The shared ClrEventCallbacks.Instance does all
 * the bookkeeping, so every Remove_ call has to pass the same event name, control and handler
 * value as its matching Add_ call.
 */
using System;
using System.Windows.Controls;

namespace VallaRel.Windows.Controls
{
    // Summary:
    //     Represents a control that provide items support.
    public partial class ItemsControl : IClrObject
    {
        /// <summary>
        /// DispId fixes the number a late-bound COM caller uses to invoke this member. In this file
        /// the numbers run from 300 to 389 in declaration order, one per method. That is how
        /// overloads sharing a name, such as the two Add_MouseLeave methods (300 and 302), are told
        /// apart. Renumbering breaks any caller that invokes by the old number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(300)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Neither pointer is checked for IntPtr.Zero, so whatever arrives is forwarded as is,
            // together with the "MouseLeave" name and the _ItemsControl field.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ItemsControl, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Each Remove_ takes the DispId right after its Add_ partner (301 after 300), and every
        /// pair in the file keeps that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(301)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            // Only the event name, the control and the function pointer identify what to
            // unregister. The DelphiObject given to Add_MouseLeave is not passed again, so the
            // pointer value alone has to match the registered one.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ItemsControl, FunctionPointer);
        }

        /// <summary>
        /// This is the same event as DispId 300, but the callback arrives as a managed Delegate
        /// rather than a raw pointer. The DelphiObject pointer still travels with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(302)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            // ADelegate is not null-checked here, unlike the Event parameter of the typed Add_
            // methods below, so a null Delegate is forwarded unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(303)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            // This has to receive the same Delegate value that was passed to Add_MouseLeave, or
            // the two calls refer to different registrations.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// From here on, each event takes a block of six DispIds in this order: typed Add/Remove,
        /// pointer Add/Remove, Delegate Add/Remove. GotMouseCapture uses 304 to 309, so
        /// LostMouseCapture starts at 310 and QueryCursor at 316.
        /// </summary>
        [System.Runtime.InteropServices.DispId(304)]
        public void Add_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            // A null handler makes this call a silent no-op. Otherwise KeepHandler receives the
            // event name, the control, the caller's handler and a new lambda, and the
            // MouseEventHandler it returns is what += attaches. The lambda's cast to
            // MouseEventArgs_Input runs each time the event fires, so a failing conversion shows
            // up at event time, not at registration.
            if (Event != null)
                _ItemsControl.GotMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e));
        }

        [System.Runtime.InteropServices.DispId(305)]
        public void Remove_GotMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            // The -= detaches only a delegate equal to one already attached. The lambda written
            // here is a new closure and is not equal to the one built in Add_GotMouseCapture.
            // Detaching therefore depends on TakeHandler returning the delegate KeepHandler
            // produced for the same name, control and handler.
            if (Event != null)
                _ItemsControl.GotMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("GotMouseCapture", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e));
        }

        /// <summary>
        /// This form attaches nothing to _ItemsControl.GotMouseCapture itself. It only calls
        /// RegisterEventCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispId(306)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The typed form is undone only by -= in the typed Remove_, and this form only by
            // UnRegisterEventCallBack. A subscription therefore has to be removed through the
            // Remove_ overload that matches the Add_ overload used to create it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(307)]
        public void Remove_GotMouseCapture(IntPtr FunctionPointer)
        {
            // Takes no DelphiObject, so the function pointer together with the "GotMouseCapture"
            // name and the control selects the registration to drop.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(308)]
        public void Add_GotMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            // The Delegate form still carries the DelphiObject pointer, which
            // RegisterEventCallBack receives alongside the delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotMouseCapture", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(309)]
        public void Remove_GotMouseCapture(Delegate ADelegate)
        {
            // This must get the same Delegate value as Add_GotMouseCapture(IntPtr, Delegate) did.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotMouseCapture", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// LostMouseCapture occupies DispIds 310 to 315, in the same six-method order as
        /// GotMouseCapture.
        /// </summary>
        [System.Runtime.InteropServices.DispId(310)]
        public void Add_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            // Uses the same handler and argument types as GotMouseCapture, MouseEventHandler_Input
            // and MouseEventArgs_Input. A change to either type affects both capture blocks.
            if (Event != null)
                _ItemsControl.LostMouseCapture += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e));
        }

        [System.Runtime.InteropServices.DispId(311)]
        public void Remove_LostMouseCapture(VallaRel.Windows.Input.MouseEventHandler_Input Event)
        {
            // The literal passed to TakeHandler and the event detached from must match those in
            // Add_LostMouseCapture, or this call no longer refers to the same subscription.
            if (Event != null)
                _ItemsControl.LostMouseCapture -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.MouseEventHandler>("LostMouseCapture", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.MouseEventArgs_Input)e));
        }

        [System.Runtime.InteropServices.DispId(312)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Forwards the pointers without any check, the same as the other pointer-form Add_
            // methods.
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(313)]
        public void Remove_LostMouseCapture(IntPtr FunctionPointer)
        {
            // The function pointer has to equal the one passed to Add_LostMouseCapture(IntPtr,
            // IntPtr) for the same control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(314)]
        public void Add_LostMouseCapture(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostMouseCapture", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(315)]
        public void Remove_LostMouseCapture(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostMouseCapture", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// QueryCursor occupies DispIds 316 to 321 and switches from the mouse handler types to the
        /// QueryCursor ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(316)]
        public void Add_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {
            // The lambda casts System.Windows.Input.QueryCursorEventArgs to
            // VallaRel.Windows.Input.QueryCursorEventArgs. The two types share a simple name, so
            // only the full namespaces written on each side keep them apart here.
            if (Event != null)
                _ItemsControl.QueryCursor += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(317)]
        public void Remove_QueryCursor(VallaRel.Windows.Input.QueryCursorEventHandler Event)
        {
            // A null Event returns without touching the event. A non-null one detaches whatever
            // TakeHandler returns for "QueryCursor", this control and Event.
            if (Event != null)
                _ItemsControl.QueryCursor -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.QueryCursorEventHandler>("QueryCursor", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.QueryCursorEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(318)]
        public void Add_QueryCursor(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer form takes the same event name string as the typed form, "QueryCursor",
            // so both forms of one event share that key.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(319)]
        public void Remove_QueryCursor(IntPtr FunctionPointer)
        {
            // Keep this literal identical to the one in the matching Add_QueryCursor, or the two
            // calls name different events.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(320)]
        public void Add_QueryCursor(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Registers a managed Delegate for QueryCursor. The method itself does not validate it
            // or check its signature.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryCursor", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(321)]
        public void Remove_QueryCursor(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryCursor", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// PreviewStylusDown occupies DispIds 322 to 327. In WPF, Preview events tunnel before the
        /// bubbling StylusDown is raised, and the two are exposed separately here, so a caller that
        /// wants both subscribes twice.
        /// </summary>
        [System.Runtime.InteropServices.DispId(322)]
        public void Add_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            // The generic argument StylusDownEventHandler has to match the type of
            // _ItemsControl.PreviewStylusDown, or the += does not compile. The cast targets
            // StylusDownEventArgs rather than the StylusEventArgs used by most other stylus
            // events.
            if (Event != null)
                _ItemsControl.PreviewStylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(323)]
        public void Remove_PreviewStylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            // The same null guard as the Add_ side: a null handler removes nothing and raises no
            // error.
            if (Event != null)
                _ItemsControl.PreviewStylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("PreviewStylusDown", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(324)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer form for PreviewStylusDown is registered under its own name string,
            // separate from "StylusDown".
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(325)]
        public void Remove_PreviewStylusDown(IntPtr FunctionPointer)
        {
            // Drops the registration matching this function pointer for "PreviewStylusDown" on
            // this control.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(326)]
        public void Add_PreviewStylusDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusDown", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(327)]
        public void Remove_PreviewStylusDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusDown", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// StylusDown occupies DispIds 328 to 333 and uses the same StylusDownEventHandler types as
        /// its Preview counterpart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(328)]
        public void Add_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            // This is attached to the bubbling StylusDown event. Handlers added here and through
            // Add_PreviewStylusDown are held under different names.
            if (Event != null)
                _ItemsControl.StylusDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(329)]
        public void Remove_StylusDown(VallaRel.Windows.Input.StylusDownEventHandler Event)
        {
            // Detaches the delegate TakeHandler returns for "StylusDown"; the new lambda in this
            // statement is not what gets compared.
            if (Event != null)
                _ItemsControl.StylusDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusDownEventHandler>("StylusDown", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusDownEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(330)]
        public void Add_StylusDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Forwards to RegisterEventCallBack under "StylusDown". This does nothing to the
            // Preview registration.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(331)]
        public void Remove_StylusDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(332)]
        public void Add_StylusDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusDown", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(333)]
        public void Remove_StylusDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusDown", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// PreviewStylusUp occupies DispIds 334 to 339. From this event on, the stylus events use
        /// StylusEventHandler and StylusEventArgs instead of the StylusDown types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(334)]
        public void Add_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // KeepHandler is instantiated with System.Windows.Input.StylusEventHandler, the type
            // of the PreviewStylusUp event. The lambda casts to the VallaRel StylusEventArgs each
            // time the event fires.
            if (Event != null)
                _ItemsControl.PreviewStylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(335)]
        public void Remove_PreviewStylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Removal goes through TakeHandler with the same name, control and handler that
            // Add_PreviewStylusUp gave KeepHandler.
            if (Event != null)
                _ItemsControl.PreviewStylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusUp", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(336)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration for PreviewStylusUp. The DelphiObject and function pointer
            // are passed through unchanged.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(337)]
        public void Remove_PreviewStylusUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(338)]
        public void Add_PreviewStylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusUp", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(339)]
        public void Remove_PreviewStylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusUp", _ItemsControl, ADelegate);
        }


        /// <summary>
        /// StylusUp occupies DispIds 340 to 345.
        /// </summary>
        [System.Runtime.InteropServices.DispId(340)]
        public void Add_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Only a non-null handler is wrapped and attached to the bubbling StylusUp event.
            if (Event != null)
                _ItemsControl.StylusUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(341)]
        public void Remove_StylusUp(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // If Event was never added, the outcome depends on what TakeHandler returns. When -=
            // is given a delegate that is not attached, it leaves the event unchanged.
            if (Event != null)
                _ItemsControl.StylusUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusUp", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(342)]
        public void Add_StylusUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(343)]
        public void Remove_StylusUp(IntPtr FunctionPointer)
        {
            // Unregisters by function pointer for "StylusUp".
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(344)]
        public void Add_StylusUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusUp", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(345)]
        public void Remove_StylusUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusUp", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// PreviewStylusMove occupies DispIds 346 to 351. Move events can fire many times per
        /// stroke, so the cast in each wrapper runs on every firing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(346)]
        public void Add_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Wraps the handler with the StylusEventArgs cast and attaches it to the tunnelling
            // PreviewStylusMove event.
            if (Event != null)
                _ItemsControl.PreviewStylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(347)]
        public void Remove_PreviewStylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.PreviewStylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusMove", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(348)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback under "PreviewStylusMove".
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(349)]
        public void Remove_PreviewStylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(350)]
        public void Add_PreviewStylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusMove", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(351)]
        public void Remove_PreviewStylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusMove", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// StylusMove occupies DispIds 352 to 357.
        /// </summary>
        [System.Runtime.InteropServices.DispId(352)]
        public void Add_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Attaches to the bubbling StylusMove event. Handlers added through
            // Add_PreviewStylusMove are kept under a different name string.
            if (Event != null)
                _ItemsControl.StylusMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(353)]
        public void Remove_StylusMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Detaches the delegate TakeHandler returns for "StylusMove".
            if (Event != null)
                _ItemsControl.StylusMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusMove", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(354)]
        public void Add_StylusMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(355)]
        public void Remove_StylusMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(356)]
        public void Add_StylusMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusMove", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(357)]
        public void Remove_StylusMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusMove", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// PreviewStylusInAirMove occupies DispIds 358 to 363.
        /// </summary>
        [System.Runtime.InteropServices.DispId(358)]
        public void Add_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Attaches the wrapped handler to PreviewStylusInAirMove. This is a different event
            // from PreviewStylusMove and is registered under its own name.
            if (Event != null)
                _ItemsControl.PreviewStylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(359)]
        public void Remove_PreviewStylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.PreviewStylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInAirMove", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(360)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The pointer-form Add_ for PreviewStylusInAirMove forwards unchecked pointers.
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(361)]
        public void Remove_PreviewStylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(362)]
        public void Add_PreviewStylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInAirMove", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(363)]
        public void Remove_PreviewStylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInAirMove", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// StylusInAirMove occupies DispIds 364 to 369.
        /// </summary>
        [System.Runtime.InteropServices.DispId(364)]
        public void Add_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // The same wrapping pattern as PreviewStylusInAirMove, attached to the bubbling event.
            if (Event != null)
                _ItemsControl.StylusInAirMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(365)]
        public void Remove_StylusInAirMove(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Null is ignored. Otherwise TakeHandler's result for "StylusInAirMove" is detached.
            if (Event != null)
                _ItemsControl.StylusInAirMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInAirMove", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(366)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(367)]
        public void Remove_StylusInAirMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(368)]
        public void Add_StylusInAirMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusInAirMove", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(369)]
        public void Remove_StylusInAirMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusInAirMove", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// StylusEnter occupies DispIds 370 to 375 and has no Preview method pair in this file.
        /// </summary>
        [System.Runtime.InteropServices.DispId(370)]
        public void Add_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Wraps and attaches the handler to StylusEnter under the name "StylusEnter".
            if (Event != null)
                _ItemsControl.StylusEnter += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(371)]
        public void Remove_StylusEnter(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Removal needs the same handler instance that Add_StylusEnter received.
            if (Event != null)
                _ItemsControl.StylusEnter -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusEnter", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(372)]
        public void Add_StylusEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers the native callback for StylusEnter on this control.
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(373)]
        public void Remove_StylusEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(374)]
        public void Add_StylusEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusEnter", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(375)]
        public void Remove_StylusEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusEnter", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// StylusLeave occupies DispIds 376 to 381.
        /// </summary>
        [System.Runtime.InteropServices.DispId(376)]
        public void Add_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Attaches the wrapped handler to StylusLeave. The cast to StylusEventArgs is the same
            // as for StylusEnter.
            if (Event != null)
                _ItemsControl.StylusLeave += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(377)]
        public void Remove_StylusLeave(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Detaches the delegate TakeHandler returns for "StylusLeave".
            if (Event != null)
                _ItemsControl.StylusLeave -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusLeave", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(378)]
        public void Add_StylusLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(379)]
        public void Remove_StylusLeave(IntPtr FunctionPointer)
        {
            // Unregisters by function pointer; the DelphiObject from the Add_ call is not needed
            // here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(380)]
        public void Add_StylusLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("StylusLeave", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(381)]
        public void Remove_StylusLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("StylusLeave", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// PreviewStylusInRange occupies DispIds 382 to 387.
        /// </summary>
        [System.Runtime.InteropServices.DispId(382)]
        public void Add_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Attaches the wrapped handler to the tunnelling PreviewStylusInRange event.
            if (Event != null)
                _ItemsControl.PreviewStylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(383)]
        public void Remove_PreviewStylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            if (Event != null)
                _ItemsControl.PreviewStylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("PreviewStylusInRange", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(384)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Pointer-form registration under "PreviewStylusInRange".
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _ItemsControl, DelphiObject, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(385)]
        public void Remove_PreviewStylusInRange(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _ItemsControl, FunctionPointer);
        }

        [System.Runtime.InteropServices.DispId(386)]
        public void Add_PreviewStylusInRange(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("PreviewStylusInRange", _ItemsControl, DelphiObject, ADelegate);
        }

        [System.Runtime.InteropServices.DispId(387)]
        public void Remove_PreviewStylusInRange(Delegate ADelegate)
        {
            // This must get the same Delegate value that Add_PreviewStylusInRange(IntPtr,
            // Delegate) registered.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreviewStylusInRange", _ItemsControl, ADelegate);
        }

        /// <summary>
        /// In this file StylusInRange has only the typed pair, DispIds 388 and 389, which are the
        /// last numbers used here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(388)]
        public void Add_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // A non-null handler is wrapped with the StylusEventArgs cast and attached to the
            // bubbling StylusInRange event.
            if (Event != null)
                _ItemsControl.StylusInRange += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }

        [System.Runtime.InteropServices.DispId(389)]
        public void Remove_StylusInRange(VallaRel.Windows.Input.StylusEventHandler Event)
        {
            // Detaches the delegate TakeHandler returns for "StylusInRange", this control and
            // Event. A null Event makes this a no-op.
            if (Event != null)
                _ItemsControl.StylusInRange -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Input.StylusEventHandler>("StylusInRange", _ItemsControl, Event, (sender, e) => Event(sender, (VallaRel.Windows.Input.StylusEventArgs)e));
        }
    }
}
