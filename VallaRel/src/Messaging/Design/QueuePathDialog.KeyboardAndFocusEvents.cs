/*
 * Lets COM and native hosts subscribe to the dialog's paint, drag, accessibility-help, click,
 * focus, keyboard, layout and mouse events, with each method reachable by a fixed dispatch id. The
 * typed add and remove methods build an anonymous Windows Forms wrapper around the host handler,
 * and that wrapper casts the arguments to the bridge's own types. They pass the wrapper to
 * ClrEventCallbacks.Instance.KeepHandler or TakeHandler with the event name, the dialog and the
 * original handler, then attach or detach whatever delegate comes back on _QueuePathDialog. The
 * pointer and Delegate overloads never touch the dialog's events themselves. They call
 * RegisterEventCallBack or UnRegisterEventCallBack with the same name and dialog, and they pass an
 * owner object only on the add side. Every method shares the one ClrEventCallbacks.Instance and
 * the _QueuePathDialog field, and each remove repeats its add's event-name literal, so the two
 * have to be kept in step.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Messaging.Design;
using VallaRel.Windows.Forms;

namespace VallaRel.Messaging.Design
{
    public partial class QueuePathDialog : IClrObject
    {
        /// <summary>
        /// COM clients that bind late call these members by dispatch id, so each overload needs its
        /// own id, and renumbering one breaks a host bound to the old number. The ids run without
        /// gaps from 476 to 566. Each event takes its next block in a fixed order: add handler,
        /// remove handler, add pointer, remove pointer, add delegate, remove delegate.
        /// </summary>
        [DispId(476)]
        public void Remove_Paint(VallaRel.Windows.Forms.PaintEventHandler Event)
        {
            // Removing null returns before TakeHandler is called, which mirrors the typed adds:
            // they never record or attach anything for a null handler.
            if (Event == null) return;
            // Each call builds its own closure over Event, so this new wrapper never equals the
            // one built on add. The -= can detach that earlier wrapper only if TakeHandler, given
            // the name, the dialog and Event, returns it. If the returned delegate is not on the
            // Paint list, the -= leaves the event unchanged.
            _QueuePathDialog.Paint -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.PaintEventHandler>("Paint", _QueuePathDialog, Event, new System.Windows.Forms.PaintEventHandler(
            delegate(object sender, System.Windows.Forms.PaintEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.PaintEventArgs)e);
                }));
        }

        /// <summary>
        /// This overload is for native callers. The owner object and the function pointer are
        /// handed on unchanged, and nothing here checks either of them for zero.
        /// </summary>
        [DispId(477)]
        public void Add_Paint(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The event is chosen by this string alone. The compiler does not check it against the
            // dialog's members, so it has to be kept in step by hand if the event is renamed.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        /// <summary>
        /// Ids 476, 478 and 480 all belong to methods named Remove_Paint that differ only in
        /// parameter type. C# chooses between them by argument type, while a late-bound COM caller
        /// can reach each one only through its id.
        /// </summary>
        [DispId(478)]
        public void Remove_Paint(IntPtr FunctionPointer)
        {
            // Unregistering takes only the function pointer, not the owner object. The entry is
            // picked out by the event name, the dialog and this pointer alone.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _QueuePathDialog, FunctionPointer);
        }

        /// <summary>
        /// The compiler sends ADelegate to the Delegate overload of RegisterEventCallBack because
        /// it is typed Delegate rather than IntPtr. That keeps this path apart from 477, even
        /// though both take the owner first.
        /// </summary>
        [DispId(479)]
        public void Add_Paint(IntPtr DelphiObject, Delegate ADelegate)
        {
            // ADelegate is typed only as Delegate, so its signature is not checked here against
            // the Paint handler type.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Paint", _QueuePathDialog, DelphiObject, ADelegate);
        }

        /// <summary>
        /// Id 480 ends the Paint block, so the next event's ids begin at 481.
        /// </summary>
        [DispId(480)]
        public void Remove_Paint(Delegate ADelegate)
        {
            // The delegate is identified by the same event name and dialog as at registration. The
            // owner object is not needed to remove it.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Paint", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// QueryContinueDrag uses ids 481 to 486 in block order: typed add 481, typed remove 482,
        /// pointer add 483, pointer remove 484, delegate add 485, delegate remove 486.
        /// </summary>
        [DispId(481)]
        public void Add_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            // A null handler is dropped here. Wrapping it would attach a delegate that throws
            // NullReferenceException every time the dialog raises QueryContinueDrag.
            if (Event == null) return;
            // Whatever delegate KeepHandler returns is what gets attached. Adding the same Event
            // twice runs += twice, and a multicast event keeps both entries, so the host handler
            // then runs twice per raise and one matching -= takes off only one of them. The
            // wrapper copies nothing back after Event returns, so a host change to Action reaches
            // the drag loop only if the cast keeps the same object or the bridge type writes
            // through.
            _QueuePathDialog.QueryContinueDrag += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _QueuePathDialog, Event, new System.Windows.Forms.QueryContinueDragEventHandler(
            delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) {
                // The sender is forwarded as it is. The arguments go through an explicit cast to
                // the bridge's own args type, so that conversion must exist for this type pair or
                // the file does not compile.
                Event((object)sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e);
                }));
        }

        [DispId(482)]
        public void Remove_QueryContinueDrag(VallaRel.Windows.Forms.QueryContinueDragEventHandler_Forms Event)
        {
            // A null Event returns at once, so TakeHandler never receives a null handler.
            if (Event == null) return;
            // This new wrapper serves only as an argument to TakeHandler. It is attached or
            // detached only through what TakeHandler returns.
            _QueuePathDialog.QueryContinueDrag -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryContinueDragEventHandler>("QueryContinueDrag", _QueuePathDialog, Event, new System.Windows.Forms.QueryContinueDragEventHandler(
            delegate(object sender, System.Windows.Forms.QueryContinueDragEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.QueryContinueDragEventArgs_Forms)e);
                }));
        }

        [DispId(483)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // The owner and the pointer go to RegisterEventCallBack under the literal
            // "QueryContinueDrag". The remove overloads repeat that literal, so renaming the event
            // means changing every copy of it.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(484)]
        public void Remove_QueryContinueDrag(IntPtr FunctionPointer)
        {
            // UnRegisterEventCallBack returns void and this method returns nothing, so the host is
            // never told whether an entry matched.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _QueuePathDialog, FunctionPointer);
        }

        [DispId(485)]
        public void Add_QueryContinueDrag(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Ids 483 and 485 take the same owner argument. They differ only in whether the
            // callback arrives as a raw pointer or as a managed Delegate.
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryContinueDrag", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(486)]
        public void Remove_QueryContinueDrag(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryContinueDrag", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// QueryAccessibilityHelp uses ids 487 to 492: the typed pair is 487 and 488, the pointer
        /// pair 489 and 490, and the delegate pair 491 and 492.
        /// </summary>
        [DispId(487)]
        public void Add_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            // As with the other typed handlers, null is ignored so that no wrapper that would
            // throw when the event fires gets attached.
            if (Event == null) return;
            // KeepHandler's type argument makes it return a QueryAccessibilityHelpEventHandler,
            // the exact type the += on the dialog's event needs. A mismatch between the two is a
            // compile error, not a runtime one.
            _QueuePathDialog.QueryAccessibilityHelp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _QueuePathDialog, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler(
            delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) {
                // The explicit cast maps the Windows Forms accessibility-help args onto the
                // bridge's type before the host handler sees them.
                Event((object)sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e);
                }));
        }

        /// <summary>
        /// Id 488 pairs with 487. Both pass the same name literal and the same host handler to
        /// ClrEventCallbacks, which is what lets the remove find what the add recorded.
        /// </summary>
        [DispId(488)]
        public void Remove_QueryAccessibilityHelp(VallaRel.Windows.Forms.QueryAccessibilityHelpEventHandler Event)
        {
            if (Event == null) return;
            // If TakeHandler throws, the -= never runs and the exception passes out to the caller,
            // leaving the event as it was.
            _QueuePathDialog.QueryAccessibilityHelp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.QueryAccessibilityHelpEventHandler>("QueryAccessibilityHelp", _QueuePathDialog, Event, new System.Windows.Forms.QueryAccessibilityHelpEventHandler(
            delegate(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.QueryAccessibilityHelpEventArgs)e);
                }));
        }

        [DispId(489)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(490)]
        public void Remove_QueryAccessibilityHelp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _QueuePathDialog, FunctionPointer);
        }

        [DispId(491)]
        public void Add_QueryAccessibilityHelp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("QueryAccessibilityHelp", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(492)]
        public void Remove_QueryAccessibilityHelp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("QueryAccessibilityHelp", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// DoubleClick passes plain EventArgs. Use MouseDoubleClick further down when the host
        /// needs the button or the position.
        /// </summary>
        [DispId(493)]
        public void Add_DoubleClick(EventHandler Event)
        {
            // A null handler is ignored rather than wrapped.
            if (Event == null) return;
            // DoubleClick uses ids 493 to 498, and 493 and 494 are the typed pair.
            _QueuePathDialog.DoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DoubleClick", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(494)]
        public void Remove_DoubleClick(EventHandler Event)
        {
            if (Event == null) return;
            // This typed remove never calls UnRegisterEventCallBack, so it does not touch a
            // registration made through the pointer or Delegate overloads for DoubleClick.
            _QueuePathDialog.DoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DoubleClick", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        /// <summary>
        /// Every native registration in this file goes through the same ClrEventCallbacks.Instance
        /// object, keyed by the event name and the dialog.
        /// </summary>
        [DispId(495)]
        public void Add_DoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // RegisterEventCallBack returns void and this method adds no handling of its own, so
            // any exception it throws passes straight out to the COM caller.
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(496)]
        public void Remove_DoubleClick(IntPtr FunctionPointer)
        {
            // This pointer remove neither calls TakeHandler nor touches the dialog's DoubleClick
            // list itself.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _QueuePathDialog, FunctionPointer);
        }

        [DispId(497)]
        public void Add_DoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("DoubleClick", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(498)]
        public void Remove_DoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("DoubleClick", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// Enter and Leave follow focus moving into or out of the dialog, counting its child
        /// controls. GotFocus and LostFocus follow the dialog's own focus only.
        /// </summary>
        [DispId(499)]
        public void Add_Enter(EventHandler Event)
        {
            // Enter uses ids 499 to 504: typed pair 499 and 500, pointer pair 501 and 502,
            // delegate pair 503 and 504.
            if (Event == null) return;
            _QueuePathDialog.Enter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Enter", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(500)]
        public void Remove_Enter(EventHandler Event)
        {
            if (Event == null) return;
            // DoubleClick, Enter, GotFocus, Leave, LostFocus and MouseCaptureChanged all use
            // System.EventHandler. For these six events the TakeHandler calls differ only in the
            // name literal and in the event the result is removed from.
            _QueuePathDialog.Enter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Enter", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(501)]
        public void Add_Enter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(502)]
        public void Remove_Enter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _QueuePathDialog, FunctionPointer);
        }

        [DispId(503)]
        public void Add_Enter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Enter", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(504)]
        public void Remove_Enter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Enter", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// GotFocus is the lower-level focus event. It can fire in a different order than Enter
        /// when focus moves between child controls.
        /// </summary>
        [DispId(505)]
        public void Add_GotFocus(EventHandler Event)
        {
            // GotFocus uses ids 505 to 510 in the same block order.
            if (Event == null) return;
            // The host handler runs inside the dialog's own raise of GotFocus. The wrapper catches
            // nothing, so an exception from the host handler passes back into Windows Forms.
            _QueuePathDialog.GotFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("GotFocus", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(506)]
        public void Remove_GotFocus(EventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.GotFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("GotFocus", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(507)]
        public void Add_GotFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(508)]
        public void Remove_GotFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _QueuePathDialog, FunctionPointer);
        }

        [DispId(509)]
        public void Add_GotFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("GotFocus", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(510)]
        public void Remove_GotFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("GotFocus", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// KeyDown and KeyUp carry key codes and modifiers. KeyPress carries only the resulting
        /// character.
        /// </summary>
        [DispId(511)]
        public void Add_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            // A null handler is ignored rather than wrapped.
            if (Event == null) return;
            // KeyDown uses ids 511 to 516. KeyUp reuses the same handler type and cast under ids
            // 523 to 528.
            _QueuePathDialog.KeyDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _QueuePathDialog, Event, new System.Windows.Forms.KeyEventHandler(
            delegate(object sender, System.Windows.Forms.KeyEventArgs e) {
                // The wrapper copies nothing back after Event returns. A host change to Handled or
                // SuppressKeyPress therefore reaches the dialog only if this cast yields the same
                // object or a bridge type that writes through.
                Event((object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
                }));
        }

        [DispId(512)]
        public void Remove_KeyDown(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event == null) return;
            // KeyUp shares this handler type, so only the "KeyDown" literal tells TakeHandler
            // which event this wrapper belongs to.
            _QueuePathDialog.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _QueuePathDialog, Event, new System.Windows.Forms.KeyEventHandler(
            delegate(object sender, System.Windows.Forms.KeyEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
                }));
        }

        [DispId(513)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(514)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _QueuePathDialog, FunctionPointer);
        }

        [DispId(515)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyDown", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(516)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyDown", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// KeyPress is raised only for keys that produce a character, so arrow and function keys
        /// reach only KeyDown and KeyUp.
        /// </summary>
        [DispId(517)]
        public void Add_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            // A null handler is ignored rather than wrapped.
            if (Event == null) return;
            // KeyPress uses ids 517 to 522. Its args follow the same write-back rule as KeyDown's:
            // a host change to KeyChar or Handled reaches the dialog only through the object the
            // cast yields.
            _QueuePathDialog.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _QueuePathDialog, Event, new System.Windows.Forms.KeyPressEventHandler(
            delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e);
                }));
        }

        [DispId(518)]
        public void Remove_KeyPress(VallaRel.Windows.Forms.KeyPressEventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _QueuePathDialog, Event, new System.Windows.Forms.KeyPressEventHandler(
            delegate(object sender, System.Windows.Forms.KeyPressEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.KeyPressEventArgs)e);
                }));
        }

        [DispId(519)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(520)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _QueuePathDialog, FunctionPointer);
        }

        [DispId(521)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyPress", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(522)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyPress", _QueuePathDialog, ADelegate);
        }

        [DispId(523)]
        public void Add_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event == null) return;
            // KeyUp's wrapper is identical to KeyDown's except for the event it is attached to and
            // the name literal.
            _QueuePathDialog.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _QueuePathDialog, Event, new System.Windows.Forms.KeyEventHandler(
            delegate(object sender, System.Windows.Forms.KeyEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
                }));
        }

        [DispId(524)]
        public void Remove_KeyUp(VallaRel.Windows.Forms.KeyEventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _QueuePathDialog, Event, new System.Windows.Forms.KeyEventHandler(
            delegate(object sender, System.Windows.Forms.KeyEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.KeyEventArgs)e);
                }));
        }

        [DispId(525)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(526)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _QueuePathDialog, FunctionPointer);
        }

        [DispId(527)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("KeyUp", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(528)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("KeyUp", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// Layout can be raised many times while the dialog sizes and arranges its controls, so the
        /// host handler runs just as often.
        /// </summary>
        [DispId(529)]
        public void Add_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            // A null handler is ignored rather than wrapped.
            if (Event == null) return;
            // Layout uses ids 529 to 534. The wrapper does nothing beyond one cast and one host
            // call per raise.
            _QueuePathDialog.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _QueuePathDialog, Event, new System.Windows.Forms.LayoutEventHandler(
            delegate(object sender, System.Windows.Forms.LayoutEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.LayoutEventArgs)e);
                }));
        }

        [DispId(530)]
        public void Remove_Layout(VallaRel.Windows.Forms.LayoutEventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _QueuePathDialog, Event, new System.Windows.Forms.LayoutEventHandler(
            delegate(object sender, System.Windows.Forms.LayoutEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.LayoutEventArgs)e);
                }));
        }

        /// <summary>
        /// The native registration takes the same event-name string pattern as the other events.
        /// "Layout" must match the dialog's event name.
        /// </summary>
        [DispId(531)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(532)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _QueuePathDialog, FunctionPointer);
        }

        [DispId(533)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Layout", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(534)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Layout", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// Leave is the counterpart of Enter and is raised when focus moves out of the dialog and
        /// its child controls.
        /// </summary>
        [DispId(535)]
        public void Add_Leave(EventHandler Event)
        {
            // Leave uses ids 535 to 540.
            if (Event == null) return;
            _QueuePathDialog.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(536)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(537)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(538)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _QueuePathDialog, FunctionPointer);
        }

        [DispId(539)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Leave", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(540)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Leave", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// LostFocus is the counterpart of GotFocus and concerns the dialog's own focus only.
        /// </summary>
        [DispId(541)]
        public void Add_LostFocus(EventHandler Event)
        {
            // LostFocus uses ids 541 to 546, mirroring GotFocus at 505 to 510.
            if (Event == null) return;
            _QueuePathDialog.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(542)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(543)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(544)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _QueuePathDialog, FunctionPointer);
        }

        [DispId(545)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("LostFocus", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(546)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("LostFocus", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// MouseClick and MouseDoubleClick share the MouseEventArgs conversion, so one cast rule
        /// covers both.
        /// </summary>
        [DispId(547)]
        public void Add_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // A null handler is ignored rather than wrapped.
            if (Event == null) return;
            // MouseClick uses ids 547 to 552. MouseDoubleClick and MouseDown pass the same
            // MouseEventHandler type to KeepHandler, so only the name literal differs between
            // their calls.
            _QueuePathDialog.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _QueuePathDialog, Event, new System.Windows.Forms.MouseEventHandler(
            delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                }));
        }

        [DispId(548)]
        public void Remove_MouseClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _QueuePathDialog, Event, new System.Windows.Forms.MouseEventHandler(
            delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                }));
        }

        [DispId(549)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(550)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _QueuePathDialog, FunctionPointer);
        }

        [DispId(551)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseClick", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(552)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseClick", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// MouseDoubleClick carries the button and the position, unlike DoubleClick, which passes
        /// plain EventArgs.
        /// </summary>
        [DispId(553)]
        public void Add_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // MouseDoubleClick uses ids 553 to 558.
            if (Event == null) return;
            _QueuePathDialog.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _QueuePathDialog, Event, new System.Windows.Forms.MouseEventHandler(
            delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                }));
        }

        [DispId(554)]
        public void Remove_MouseDoubleClick(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _QueuePathDialog, Event, new System.Windows.Forms.MouseEventHandler(
            delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                }));
        }

        [DispId(555)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(556)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _QueuePathDialog, FunctionPointer);
        }

        [DispId(557)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseDoubleClick", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(558)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseDoubleClick", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// MouseCaptureChanged passes plain EventArgs. The host has to query capture state itself
        /// if it needs to know who holds it.
        /// </summary>
        [DispId(559)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            // A null handler is ignored rather than wrapped.
            if (Event == null) return;
            // MouseCaptureChanged uses ids 559 to 564.
            _QueuePathDialog.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(560)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _QueuePathDialog, Event, new System.EventHandler(
            delegate(object sender, System.EventArgs e) {
                Event((object)sender, (EventArgs)e);
                }));
        }

        [DispId(561)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _QueuePathDialog, DelphiObject, FunctionPointer);
        }

        [DispId(562)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _QueuePathDialog, FunctionPointer);
        }

        [DispId(563)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("MouseCaptureChanged", _QueuePathDialog, DelphiObject, ADelegate);
        }

        [DispId(564)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("MouseCaptureChanged", _QueuePathDialog, ADelegate);
        }

        /// <summary>
        /// MouseDown takes dispatch ids 565 and 566, the typed add and remove, following the block
        /// order above.
        /// </summary>
        [DispId(565)]
        public void Add_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            // A null handler is ignored rather than wrapped.
            if (Event == null) return;
            // Like every typed add, this attaches whatever KeepHandler returns. If it returned
            // null, the += would change nothing, because combining null into a multicast event
            // leaves the list as it was.
            _QueuePathDialog.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _QueuePathDialog, Event, new System.Windows.Forms.MouseEventHandler(
            delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                }));
        }

        [DispId(566)]
        public void Remove_MouseDown(VallaRel.Windows.Forms.MouseEventHandler Event)
        {
            if (Event == null) return;
            _QueuePathDialog.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _QueuePathDialog, Event, new System.Windows.Forms.MouseEventHandler(
            delegate(object sender, System.Windows.Forms.MouseEventArgs e) {
                Event((object)sender, (VallaRel.Windows.Forms.MouseEventArgs)e);
                }));
        }

    }
}
