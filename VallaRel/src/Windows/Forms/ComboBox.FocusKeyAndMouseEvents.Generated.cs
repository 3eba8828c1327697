/*
 * Lets COM clients attach and detach handlers for the focus, keyboard, layout and mouse events of
 * the wrapped _ComboBox control. Each event has up to three add/remove pairs. The first takes a
 * typed managed handler, wraps it in a lambda and attaches it to the control with += or -=. The
 * second takes an object handle plus a function pointer, and the third an object handle plus a
 * Delegate; both only forward to ClrEventCallbacks.Instance under the event's name string. The
 * typed pair depends on KeepHandler and TakeHandler agreeing on the wrapper, so that the delegate
 * detached matches the one attached.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public partial class ComboBox
    {
        #region QueryAccessibilityHelp Event

        /// <summary>
        /// DispId fixes the dispatch number a late-bound COM caller uses to reach this method.
        /// Overloads that share a name are told apart only by these numbers, so changing one
        /// changes which overload such a caller reaches.
        /// </summary>
        [DispId(437)]
        public void Remove_QueryAccessibilityHelp(QueryAccessibilityHelpEventHandler Event)
        {
            // A null handler is silently ignored. The lambda built here is a new closure instance,
            // so by itself it would not equal the delegate attached earlier. The -= detaches
            // something only if TakeHandler returns a delegate equal to one already in the event's
            // invocation list.
            if (Event != null)
                _ComboBox.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _ComboBox, Event, (queryAccessibilityHelpEventSender, queryAccessibilityHelpEventE) => Event(
                    queryAccessibilityHelpEventSender,
                    (QueryAccessibilityHelpEventArgs)queryAccessibilityHelpEventE));
        }

        /// <summary>
        /// The object handle and function pointer are passed on unchanged with the event name and
        /// the control. No null or zero check is made here, so any validation of either IntPtr
        /// happens inside RegisterEventCallBack.
        /// </summary>
        [DispId(438)]
        public void Add_QueryAccessibilityHelp(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            // Registration goes through the shared ClrEventCallbacks.Instance rather than the
            // control's event directly, so this method itself never touches
            // _ComboBox.QueryAccessibilityHelp.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removal by pointer passes no object handle. Only the event name, the control and
        /// FunctionPointer are available to identify what UnRegisterEventCallBack should drop.
        /// </summary>
        [DispId(439)]
        public void Remove_QueryAccessibilityHelp(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Same as the pointer overload, but the callback arrives as a Delegate. A COM caller
        /// reaches it through its own DispId (440), distinct from the pointer form (438).
        /// </summary>
        [DispId(440)]
        public void Add_QueryAccessibilityHelp(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Drops a registration made through the Delegate overload, identified by event name,
        /// control and ADelegate. ADelegate is not checked for null here.
        /// </summary>
        [DispId(441)]
        public void Remove_QueryAccessibilityHelp(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _ComboBox, ADelegate);
        }

        #endregion

        #region Enter Event

        /// <summary>
        /// Each full event region uses six consecutive DispIds in a fixed order: typed add, typed
        /// remove, pointer add, pointer remove, delegate add, delegate remove. For Enter that is
        /// 442 through 447, so inserting a method shifts every later number.
        /// </summary>
        [DispId(442)]
        public void Add_Enter(EventHandler Event)
        {
            // The lambda captures Event, so the caller's handler stays reachable for as long as
            // the delegate returned by KeepHandler stays attached to _ComboBox.Enter. The +=
            // attaches that returned delegate, not the lambda directly.
            if (Event != null)
                _ComboBox.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _ComboBox, Event, (enterEventSender, enterEventE) => Event(
                    enterEventSender,
                    (EventArgs)enterEventE));
        }

        /// <summary>
        /// Calling this for a handler that was never added still calls TakeHandler. If the result
        /// matches nothing in the invocation list, -= leaves the Enter event unchanged, as C# event
        /// removal does for an absent delegate.
        /// </summary>
        [DispId(443)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event != null)
                _ComboBox.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _ComboBox, Event, (enterEventSender, enterEventE) => Event(
                    enterEventSender,
                    (EventArgs)enterEventE));
        }

        /// <summary>
        /// The DelphiObject handle is kept with the registration next to the function pointer. The
        /// remove counterpart below takes only the pointer, so both calls must give the same
        /// FunctionPointer value.
        /// </summary>
        [DispId(444)]
        public void Add_Enter(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Uses the literal "Enter" again; it must stay identical to the string used in the
        /// matching add, since that name is one of the values identifying the registration.
        /// </summary>
        [DispId(445)]
        public void Remove_Enter(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based registration for Enter. It differs from the typed Add_Enter in that
        /// nothing is attached here with +=, and the work is done inside RegisterEventCallBack.
        /// </summary>
        [DispId(446)]
        public void Add_Enter(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Counterpart of the Delegate add above (DispId 446); pass the same ADelegate instance
        /// that was registered.
        /// </summary>
        [DispId(447)]
        public void Remove_Enter(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _ComboBox, ADelegate);
        }

        #endregion

        #region GotFocus Event

        /// <summary>
        /// GotFocus follows the Enter pattern with DispIds 448 to 453. The event name string and
        /// the generic type argument System.EventHandler must both match the control's GotFocus
        /// event for the += to compile and pair correctly.
        /// </summary>
        [DispId(448)]
        public void Add_GotFocus(EventHandler Event)
        {
            // With a null Event nothing is attached and KeepHandler is not called, so no record is
            // made for a null handler.
            if (Event != null)
                _ComboBox.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _ComboBox, Event, (gotFocusEventSender, gotFocusEventE) => Event(
                    gotFocusEventSender,
                    (EventArgs)gotFocusEventE));
        }

        /// <summary>
        /// Detaching with -= only has an effect when TakeHandler yields a delegate equal to the one
        /// attached by Add_GotFocus. Passing a different handler instance leaves the existing
        /// subscription attached.
        /// </summary>
        [DispId(449)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event != null)
                _ComboBox.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _ComboBox, Event, (gotFocusEventSender, gotFocusEventE) => Event(
                    gotFocusEventSender,
                    (EventArgs)gotFocusEventE));
        }

        /// <summary>
        /// Native-callback registration for GotFocus. The two IntPtr values travel as given, and
        /// nothing here ties them to the typed handlers above.
        /// </summary>
        [DispId(450)]
        public void Add_GotFocus(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Removes a GotFocus callback by function pointer alone. Passing a pointer that was never
        /// registered is handled, or not, by UnRegisterEventCallBack.
        /// </summary>
        [DispId(451)]
        public void Remove_GotFocus(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// DispId 452: the Delegate-based add for GotFocus, registered with the same name and
        /// control as the pointer form.
        /// </summary>
        [DispId(452)]
        public void Add_GotFocus(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Pair of the add above; name and control arguments are the same, only the callback
        /// identity differs.
        /// </summary>
        [DispId(453)]
        public void Remove_GotFocus(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _ComboBox, ADelegate);
        }

        #endregion

        #region KeyDown Event

        /// <summary>
        /// KeyDown's typed handler is wrapped as a System.Windows.Forms.KeyEventHandler. The lambda
        /// casts the arguments to the KeyEventArgs type Event expects before calling it.
        /// </summary>
        [DispId(454)]
        public void Add_KeyDown(KeyEventHandler Event)
        {
            // Null guard as in the other typed adds: a null Event returns without touching
            // _ComboBox.KeyDown.
            if (Event != null)
                _ComboBox.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ComboBox, Event, (keyDownEventSender, keyDownEventE) => Event(
                    keyDownEventSender,
                    (KeyEventArgs)keyDownEventE));
        }

        /// <summary>
        /// Mirrors Add_KeyDown with TakeHandler and -=. Both must use the generic argument
        /// System.Windows.Forms.KeyEventHandler, or the returned delegate would not fit the KeyDown
        /// event.
        /// </summary>
        [DispId(455)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            if (Event != null)
                _ComboBox.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _ComboBox, Event, (keyDownEventSender, keyDownEventE) => Event(
                    keyDownEventSender,
                    (KeyEventArgs)keyDownEventE));
        }

        /// <summary>
        /// DispId 456: pointer-based KeyDown registration, forwarded without inspection of the
        /// handle or pointer.
        /// </summary>
        [DispId(456)]
        public void Add_KeyDown(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Unregisters the KeyDown pointer callback; the string "KeyDown" must match the add call
        /// for the two to refer to the same registration.
        /// </summary>
        [DispId(457)]
        public void Remove_KeyDown(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based KeyDown registration, DispId 458.
        /// </summary>
        [DispId(458)]
        public void Add_KeyDown(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Removes the KeyDown registration for ADelegate.
        /// </summary>
        [DispId(459)]
        public void Remove_KeyDown(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _ComboBox, ADelegate);
        }

        #endregion

        #region KeyPress Event

        /// <summary>
        /// KeyPress uses KeyPressEventHandler, whose arguments carry a character rather than the
        /// key data KeyDown and KeyUp receive. The cast therefore targets KeyPressEventArgs, not
        /// KeyEventArgs.
        /// </summary>
        [DispId(460)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            // No subscription is made for a null Event; otherwise the wrapper from KeepHandler is
            // what _ComboBox.KeyPress will invoke.
            if (Event != null)
                _ComboBox.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ComboBox, Event, (keyPressEventSender, keyPressEventE) => Event(
                    keyPressEventSender,
                    (KeyPressEventArgs)keyPressEventE));
        }

        /// <summary>
        /// Typed removal for KeyPress; it works only with a delegate matching one that Add_KeyPress
        /// attached.
        /// </summary>
        [DispId(461)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _ComboBox.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _ComboBox, Event, (keyPressEventSender, keyPressEventE) => Event(
                    keyPressEventSender,
                    (KeyPressEventArgs)keyPressEventE));
        }

        /// <summary>
        /// DispIds 462 to 465 cover the two native-callback pairs for KeyPress.
        /// </summary>
        [DispId(462)]
        public void Add_KeyPress(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-only removal for KeyPress.
        /// </summary>
        [DispId(463)]
        public void Remove_KeyPress(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based add for KeyPress, with the object handle stored alongside.
        /// </summary>
        [DispId(464)]
        public void Add_KeyPress(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate-based removal for KeyPress.
        /// </summary>
        [DispId(465)]
        public void Remove_KeyPress(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _ComboBox, ADelegate);
        }

        #endregion

        #region KeyUp Event

        /// <summary>
        /// KeyUp shares the KeyEventHandler type with KeyDown; the two are kept apart only by the
        /// event they attach to and the name string passed to KeepHandler.
        /// </summary>
        [DispId(466)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            // A null Event is ignored. Each non-null call attaches one more wrapper, so calling
            // this twice with the same handler may invoke it twice per KeyUp, depending on what
            // KeepHandler returns.
            if (Event != null)
                _ComboBox.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ComboBox, Event, (keyUpEventSender, keyUpEventE) => Event(
                    keyUpEventSender,
                    (KeyEventArgs)keyUpEventE));
        }

        /// <summary>
        /// Typed removal for KeyUp; each call detaches at most one matching delegate from the
        /// invocation list.
        /// </summary>
        [DispId(467)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _ComboBox.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _ComboBox, Event, (keyUpEventSender, keyUpEventE) => Event(
                    keyUpEventSender,
                    (KeyEventArgs)keyUpEventE));
        }

        /// <summary>
        /// Pointer-based KeyUp registration, DispId 468.
        /// </summary>
        [DispId(468)]
        public void Add_KeyUp(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Pointer-based KeyUp removal, DispId 469.
        /// </summary>
        [DispId(469)]
        public void Remove_KeyUp(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Delegate-based KeyUp registration, DispId 470.
        /// </summary>
        [DispId(470)]
        public void Add_KeyUp(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate-based KeyUp removal, DispId 471.
        /// </summary>
        [DispId(471)]
        public void Remove_KeyUp(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _ComboBox, ADelegate);
        }

        #endregion

        #region Layout Event

        /// <summary>
        /// Layout handlers take LayoutEventHandler, so the wrapper casts to LayoutEventArgs.
        /// Otherwise the Keep/Take pairing is the same as for the key events.
        /// </summary>
        [DispId(472)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            // Skips null handlers; a non-null one is attached to _ComboBox.Layout through the
            // KeepHandler result.
            if (Event != null)
                _ComboBox.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ComboBox, Event, (layoutEventSender, layoutEventE) => Event(
                    layoutEventSender,
                    (LayoutEventArgs)layoutEventE));
        }

        /// <summary>
        /// Removal for Layout, built the same way as the add so TakeHandler receives identical
        /// name, control and handler arguments.
        /// </summary>
        [DispId(473)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _ComboBox.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _ComboBox, Event, (layoutEventSender, layoutEventE) => Event(
                    layoutEventSender,
                    (LayoutEventArgs)layoutEventE));
        }

        /// <summary>
        /// Layout pointer registration starts at DispId 474.
        /// </summary>
        [DispId(474)]
        public void Add_Layout(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Layout pointer removal.
        /// </summary>
        [DispId(475)]
        public void Remove_Layout(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Layout delegate registration.
        /// </summary>
        [DispId(476)]
        public void Add_Layout(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Layout delegate removal, the last DispId (477) of this event.
        /// </summary>
        [DispId(477)]
        public void Remove_Layout(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _ComboBox, ADelegate);
        }

        #endregion

        #region Leave Event

        /// <summary>
        /// Leave is a plain System.EventHandler event, like Enter. Its six methods use DispIds 478
        /// to 483 in the usual order.
        /// </summary>
        [DispId(478)]
        public void Add_Leave(EventHandler Event)
        {
            // A null handler adds nothing; a non-null one is wrapped and attached to
            // _ComboBox.Leave.
            if (Event != null)
                _ComboBox.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _ComboBox, Event, (leaveEventSender, leaveEventE) => Event(
                    leaveEventSender,
                    (EventArgs)leaveEventE));
        }

        /// <summary>
        /// Typed Leave removal, dependent on TakeHandler returning a delegate equal to the attached
        /// one.
        /// </summary>
        [DispId(479)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
                _ComboBox.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _ComboBox, Event, (leaveEventSender, leaveEventE) => Event(
                    leaveEventSender,
                    (EventArgs)leaveEventE));
        }

        /// <summary>
        /// Native pointer registration for Leave.
        /// </summary>
        [DispId(480)]
        public void Add_Leave(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ComboBox, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Native pointer removal for Leave.
        /// </summary>
        [DispId(481)]
        public void Remove_Leave(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for Leave.
        /// </summary>
        [DispId(482)]
        public void Add_Leave(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for Leave.
        /// </summary>
        [DispId(483)]
        public void Remove_Leave(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _ComboBox, ADelegate);
        }

        #endregion

        #region LostFocus Event

        /// <summary>
        /// LostFocus again uses System.EventHandler and the EventArgs cast. DispIds 484 to 489
        /// follow straight on from Leave.
        /// </summary>
        [DispId(484)]
        public void Add_LostFocus(EventHandler Event)
        {
            // A null Event leaves the LostFocus subscription list untouched.
            if (Event != null)
                _ComboBox.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _ComboBox, Event, (lostFocusEventSender, lostFocusEventE) => Event(
                    lostFocusEventSender,
                    (EventArgs)lostFocusEventE));
        }

        /// <summary>
        /// Typed LostFocus removal mirrors the add line for line, apart from TakeHandler and -=.
        /// </summary>
        [DispId(485)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _ComboBox.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _ComboBox, Event, (lostFocusEventSender, lostFocusEventE) => Event(
                    lostFocusEventSender,
                    (EventArgs)lostFocusEventE));
        }

        /// <summary>
        /// Pointer registration for LostFocus.
        /// </summary>
        [DispId(486)]
        public void Add_LostFocus(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(487)]
        public void Remove_LostFocus(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ComboBox, FunctionPointer);
        }

        [DispId(488)]
        public void Add_LostFocus(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _ComboBox, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Delegate removal for LostFocus, DispId 489.
        /// </summary>
        [DispId(489)]
        public void Remove_LostFocus(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseClick Event

        /// <summary>
        /// Mouse events from here on, except MouseCaptureChanged, MouseEnter, MouseLeave and
        /// MouseHover, use MouseEventHandler. The wrapper casts to MouseEventArgs before calling
        /// Event.
        /// </summary>
        [DispId(490)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            // No-op for null; otherwise the KeepHandler result is added to _ComboBox.MouseClick.
            if (Event != null)
                _ComboBox.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ComboBox, Event, (mouseClickEventSender, mouseClickEventE) => Event(
                    mouseClickEventSender,
                    (MouseEventArgs)mouseClickEventE));
        }

        /// <summary>
        /// Typed MouseClick removal.
        /// </summary>
        [DispId(491)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _ComboBox, Event, (mouseClickEventSender, mouseClickEventE) => Event(
                    mouseClickEventSender,
                    (MouseEventArgs)mouseClickEventE));
        }

        /// <summary>
        /// MouseClick pointer registration, DispId 492.
        /// </summary>
        [DispId(492)]
        public void Add_MouseClick(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(493)]
        public void Remove_MouseClick(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// MouseClick delegate registration, DispId 494.
        /// </summary>
        [DispId(494)]
        public void Add_MouseClick(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(495)]
        public void Remove_MouseClick(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseDoubleClick Event

        /// <summary>
        /// MouseDoubleClick has the same handler type as MouseClick but a separate name string.
        /// Registrations under one name do not stand in for the other.
        /// </summary>
        [DispId(496)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            // Null is ignored; a non-null handler is wrapped and attached to
            // _ComboBox.MouseDoubleClick.
            if (Event != null)
                _ComboBox.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ComboBox, Event, (mouseDoubleClickEventSender, mouseDoubleClickEventE) => Event(
                    mouseDoubleClickEventSender,
                    (MouseEventArgs)mouseDoubleClickEventE));
        }

        /// <summary>
        /// Typed MouseDoubleClick removal.
        /// </summary>
        [DispId(497)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _ComboBox, Event, (mouseDoubleClickEventSender, mouseDoubleClickEventE) => Event(
                    mouseDoubleClickEventSender,
                    (MouseEventArgs)mouseDoubleClickEventE));
        }

        /// <summary>
        /// Pointer-based MouseDoubleClick registration.
        /// </summary>
        [DispId(498)]
        public void Add_MouseDoubleClick(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(499)]
        public void Remove_MouseDoubleClick(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// DispId 500: delegate-based MouseDoubleClick registration.
        /// </summary>
        [DispId(500)]
        public void Add_MouseDoubleClick(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(501)]
        public void Remove_MouseDoubleClick(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseCaptureChanged Event

        /// <summary>
        /// MouseCaptureChanged carries plain EventArgs, so it uses System.EventHandler rather than
        /// the MouseEventHandler of its neighbours.
        /// </summary>
        [DispId(502)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            // A null Event attaches nothing.
            if (Event != null)
                _ComboBox.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _ComboBox, Event, (mouseCaptureChangedEventSender, mouseCaptureChangedEventE) => Event(
                    mouseCaptureChangedEventSender,
                    (EventArgs)mouseCaptureChangedEventE));
        }

        /// <summary>
        /// Typed MouseCaptureChanged removal.
        /// </summary>
        [DispId(503)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _ComboBox, Event, (mouseCaptureChangedEventSender, mouseCaptureChangedEventE) => Event(
                    mouseCaptureChangedEventSender,
                    (EventArgs)mouseCaptureChangedEventE));
        }

        /// <summary>
        /// Pointer registration for MouseCaptureChanged, DispId 504.
        /// </summary>
        [DispId(504)]
        public void Add_MouseCaptureChanged(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(505)]
        public void Remove_MouseCaptureChanged(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseCaptureChanged, DispId 506.
        /// </summary>
        [DispId(506)]
        public void Add_MouseCaptureChanged(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(507)]
        public void Remove_MouseCaptureChanged(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseDown Event

        /// <summary>
        /// MouseDown returns to MouseEventHandler and the MouseEventArgs cast, with DispIds 508 to
        /// 513.
        /// </summary>
        [DispId(508)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            // Null guard, then the KeepHandler result is attached to _ComboBox.MouseDown.
            if (Event != null)
                _ComboBox.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ComboBox, Event, (mouseDownEventSender, mouseDownEventE) => Event(
                    mouseDownEventSender,
                    (MouseEventArgs)mouseDownEventE));
        }

        /// <summary>
        /// Typed MouseDown removal.
        /// </summary>
        [DispId(509)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _ComboBox, Event, (mouseDownEventSender, mouseDownEventE) => Event(
                    mouseDownEventSender,
                    (MouseEventArgs)mouseDownEventE));
        }

        /// <summary>
        /// Pointer registration for MouseDown.
        /// </summary>
        [DispId(510)]
        public void Add_MouseDown(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(511)]
        public void Remove_MouseDown(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseDown.
        /// </summary>
        [DispId(512)]
        public void Add_MouseDown(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDown", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(513)]
        public void Remove_MouseDown(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDown", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseEnter Event

        /// <summary>
        /// MouseEnter, MouseLeave and MouseHover all use System.EventHandler. Each gets its own
        /// name string and its own block of six DispIds, starting at 514, 520 and 526.
        /// </summary>
        [DispId(514)]
        public void Add_MouseEnter(EventHandler Event)
        {
            // A null Event is skipped; otherwise the wrapper is attached to _ComboBox.MouseEnter.
            if (Event != null)
                _ComboBox.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _ComboBox, Event, (mouseEnterEventSender, mouseEnterEventE) => Event(
                    mouseEnterEventSender,
                    (EventArgs)mouseEnterEventE));
        }

        /// <summary>
        /// Typed MouseEnter removal.
        /// </summary>
        [DispId(515)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _ComboBox, Event, (mouseEnterEventSender, mouseEnterEventE) => Event(
                    mouseEnterEventSender,
                    (EventArgs)mouseEnterEventE));
        }

        /// <summary>
        /// Pointer registration for MouseEnter.
        /// </summary>
        [DispId(516)]
        public void Add_MouseEnter(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(517)]
        public void Remove_MouseEnter(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ComboBox, FunctionPointer);
        }

        [DispId(518)]
        public void Add_MouseEnter(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseEnter", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(519)]
        public void Remove_MouseEnter(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseEnter", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseLeave Event

        /// <summary>
        /// MouseLeave block, DispIds 520 to 525.
        /// </summary>
        [DispId(520)]
        public void Add_MouseLeave(EventHandler Event)
        {
            // A null Event is skipped; otherwise the wrapper is attached to _ComboBox.MouseLeave.
            if (Event != null)
                _ComboBox.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _ComboBox, Event, (mouseLeaveEventSender, mouseLeaveEventE) => Event(
                    mouseLeaveEventSender,
                    (EventArgs)mouseLeaveEventE));
        }

        /// <summary>
        /// Typed MouseLeave removal.
        /// </summary>
        [DispId(521)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _ComboBox, Event, (mouseLeaveEventSender, mouseLeaveEventE) => Event(
                    mouseLeaveEventSender,
                    (EventArgs)mouseLeaveEventE));
        }

        /// <summary>
        /// Pointer registration for MouseLeave.
        /// </summary>
        [DispId(522)]
        public void Add_MouseLeave(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(523)]
        public void Remove_MouseLeave(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ComboBox, FunctionPointer);
        }

        [DispId(524)]
        public void Add_MouseLeave(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseLeave", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(525)]
        public void Remove_MouseLeave(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseLeave", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseHover Event

        /// <summary>
        /// MouseHover block, DispIds 526 to 531.
        /// </summary>
        [DispId(526)]
        public void Add_MouseHover(EventHandler Event)
        {
            // A null Event is skipped; otherwise the wrapper is attached to _ComboBox.MouseHover.
            if (Event != null)
                _ComboBox.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _ComboBox, Event, (mouseHoverEventSender, mouseHoverEventE) => Event(
                    mouseHoverEventSender,
                    (EventArgs)mouseHoverEventE));
        }

        [DispId(527)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _ComboBox, Event, (mouseHoverEventSender, mouseHoverEventE) => Event(
                    mouseHoverEventSender,
                    (EventArgs)mouseHoverEventE));
        }

        /// <summary>
        /// Pointer registration for MouseHover.
        /// </summary>
        [DispId(528)]
        public void Add_MouseHover(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(529)]
        public void Remove_MouseHover(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ComboBox, FunctionPointer);
        }

        [DispId(530)]
        public void Add_MouseHover(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseHover", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(531)]
        public void Remove_MouseHover(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseHover", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseMove Event

        /// <summary>
        /// MouseMove uses MouseEventHandler with DispIds 532 to 537. The control can raise this
        /// event often, so the wrapper runs the cast and Event once per raised event.
        /// </summary>
        [DispId(532)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            // A null Event attaches nothing.
            if (Event != null)
                _ComboBox.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ComboBox, Event, (mouseMoveEventSender, mouseMoveEventE) => Event(
                    mouseMoveEventSender,
                    (MouseEventArgs)mouseMoveEventE));
        }

        /// <summary>
        /// Typed MouseMove removal.
        /// </summary>
        [DispId(533)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _ComboBox, Event, (mouseMoveEventSender, mouseMoveEventE) => Event(
                    mouseMoveEventSender,
                    (MouseEventArgs)mouseMoveEventE));
        }

        /// <summary>
        /// Pointer registration for MouseMove.
        /// </summary>
        [DispId(534)]
        public void Add_MouseMove(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ComboBox, DelphiObject, FunctionPointer);
        }

        [DispId(535)]
        public void Remove_MouseMove(
            IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ComboBox, FunctionPointer);
        }

        /// <summary>
        /// Delegate registration for MouseMove.
        /// </summary>
        [DispId(536)]
        public void Add_MouseMove(
            IntPtr DelphiObject,
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseMove", _ComboBox, DelphiObject, ADelegate);
        }

        [DispId(537)]
        public void Remove_MouseMove(
            Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseMove", _ComboBox, ADelegate);
        }

        #endregion

        #region MouseUp Event

        /// <summary>
        /// MouseUp continues the numbering at 538 with the typed add, followed by the typed remove
        /// at 539 and the pointer add at 540.
        /// </summary>
        [DispId(538)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            // A null Event is ignored; otherwise the KeepHandler wrapper is attached to
            // _ComboBox.MouseUp.
            if (Event != null)
                _ComboBox.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ComboBox, Event, (mouseUpEventSender, mouseUpEventE) => Event(
                    mouseUpEventSender,
                    (MouseEventArgs)mouseUpEventE));
        }

        /// <summary>
        /// Typed MouseUp removal, paired with the add above through TakeHandler.
        /// </summary>
        [DispId(539)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _ComboBox.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _ComboBox, Event, (mouseUpEventSender, mouseUpEventE) => Event(
                    mouseUpEventSender,
                    (MouseEventArgs)mouseUpEventE));
        }

        /// <summary>
        /// Pointer-based MouseUp registration, DispId 540, the highest number used in this file.
        /// </summary>
        [DispId(540)]
        public void Add_MouseUp(
            IntPtr DelphiObject,
            IntPtr FunctionPointer)
        {
            // Forwards the MouseUp name, the control, the object handle and the function pointer
            // unchanged to RegisterEventCallBack.
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseUp", _ComboBox, DelphiObject, FunctionPointer);
        }
        #endregion
    }
}
