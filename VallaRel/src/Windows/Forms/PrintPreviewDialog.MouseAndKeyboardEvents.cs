/*
 * Exposes the keyboard, focus, layout, mouse and move events of the wrapped dialog in
 * _PrintPreviewDialog to callers that bind by COM dispatch number, with three ways to subscribe to
 * each event. A managed handler is wrapped in a forwarding lambda, and the delegate that
 * ClrEventCallbacks.Instance.KeepHandler returns is attached with +=; removal detaches whatever
 * TakeHandler returns. A pair of raw pointers, or a plain Delegate, is instead handed to the
 * shared ClrEventCallbacks singleton together with the event's name and the dialog, and is
 * withdrawn through UnRegisterEventCallBack with the same name and dialog. No method here keeps
 * state of its own; all subscription bookkeeping sits in that shared registry, so each add and its
 * remove must pass matching arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace VallaRel.Windows.Forms
{
    public partial class PrintPreviewDialog : IClrObject
    {
        #region Events
        #region KeyDown
        /// <summary>
        /// DispId numbers run consecutively from 520 here to 620 at Remove_Move, with no repeats.
        /// Overloads such as the Remove_KeyDown variants share one name, so late-bound callers tell
        /// them apart by number. Renumbering any method breaks callers that still hold the old
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(520)]
        public void Remove_KeyDown(KeyEventHandler Event)
        {
            // A null handler is ignored rather than raising an exception. ClrEventCallbacks hands
            // back the delegate that Add_KeyDown subscribed for this handler, so this detaches it.
            if (Event != null)
                _PrintPreviewDialog.KeyDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyDown", _PrintPreviewDialog, Event, new System.Windows.Forms.KeyEventHandler(
                    (object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender, e); }));
        }
        
        /// <summary>
        /// This overload does not touch the dialog's KeyDown event directly. It passes the name
        /// "KeyDown", the dialog, DelphiObject and FunctionPointer to RegisterEventCallBack, so
        /// whatever later calls the native code is set up inside the registry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(521)]
        public void Add_KeyDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Neither pointer is tested for zero here, so a zero DelphiObject or FunctionPointer
            // reaches the registry unchanged, and the registry decides what happens.
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "KeyDown",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }
        
        /// <summary>
        /// Only FunctionPointer comes back, not DelphiObject, so the registry has just the event
        /// name, the dialog and this pointer to find what Add_KeyDown(IntPtr, IntPtr) recorded. One
        /// function pointer registered with two objects cannot be told apart by this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(522)]
        public void Remove_KeyDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "KeyDown",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The parameter is plain Delegate, so a delegate whose signature does not fit
        /// KeyEventHandler's (object, KeyEventArgs) still compiles and is handed to the registry
        /// with DelphiObject. Any mismatch can surface only inside the registry or when the event
        /// fires.
        /// </summary>
        [System.Runtime.InteropServices.DispId(523)]
        public void Add_KeyDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "KeyDown",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Pass the delegate that was given to Add_KeyDown(IntPtr, Delegate), because DelphiObject
        /// is not repeated here. When calling from C#, a KeyEventHandler argument binds to the more
        /// specific Remove_KeyDown(KeyEventHandler) overload rather than to this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(524)]
        public void Remove_KeyDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "KeyDown",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region KeyPress
        /// <summary>
        /// The lambda passes sender and e through unchanged, so a handler that sets e.Handled or
        /// changes e.KeyChar affects the dialog's key processing exactly as a direct subscription
        /// would. KeepHandler receives both Event and the wrapper, and its return value, not Event
        /// itself, is what is attached to KeyPress.
        /// </summary>
        [System.Runtime.InteropServices.DispId(525)]
        public void Add_KeyPress(KeyPressEventHandler Event)
        {
            // The null test matters because the lambda calls Event without checking it. A wrapper
            // around null would attach without error and then throw NullReferenceException on the
            // first key press.
            if (Event != null)
                _PrintPreviewDialog.KeyPress += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _PrintPreviewDialog, Event, new System.Windows.Forms.KeyPressEventHandler(
                    (object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Each call builds a new closure, and closures over different captured variables never
        /// compare equal. If TakeHandler returned this new wrapper, -= would match nothing and the
        /// old wrapper would stay attached. Detaching works only through the instance TakeHandler
        /// hands back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(526)]
        public void Remove_KeyPress(KeyPressEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.KeyPress -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyPressEventHandler>("KeyPress", _PrintPreviewDialog, Event, new System.Windows.Forms.KeyPressEventHandler(
                    (object sender, System.Windows.Forms.KeyPressEventArgs e) => { Event(sender, e); }));
        }
        
        /// <summary>
        /// This is the native counterpart for KeyPress. The literal "KeyPress" here and in
        /// Remove_KeyPress(IntPtr) must stay identical, because it is the only argument that tells
        /// the registry which event the pointers belong to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(527)]
        public void Add_KeyPress(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "KeyPress",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);

        }

        /// <summary>
        /// Mirrors Add_KeyPress(IntPtr, IntPtr) with the same name and dialog. For a pointer that
        /// was never registered, UnRegisterEventCallBack alone decides whether the call is ignored
        /// or fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(528)]
        public void Remove_KeyPress(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "KeyPress",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// KeyPress is raised with (object, KeyPressEventArgs), unlike the KeyEventArgs of KeyDown
        /// and KeyUp. A delegate shaped for those two events therefore does not match this event's
        /// signature, even though the Delegate parameter accepts it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(529)]
        public void Add_KeyPress(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "KeyPress",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Counterpart of Add_KeyPress(IntPtr, Delegate). It forwards only the delegate, the event
        /// name and the dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(530)]
        public void Remove_KeyPress(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "KeyPress",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region KeyUp
        /// <summary>
        /// KeyUp follows KeyDown and any KeyPress for the same key, and carries KeyEventArgs with
        /// KeyCode and Modifiers. KeepHandler is instantiated with KeyEventHandler so that its
        /// return type fits the event for +=.
        /// </summary>
        [System.Runtime.InteropServices.DispId(531)]
        public void Add_KeyUp(KeyEventHandler Event)
        {
            // The type argument and the event must agree. If KeepHandler<T> were given another
            // delegate type, the += would not compile, which prevents pairing a wrapper with the
            // wrong event.
            if (Event != null)
                _PrintPreviewDialog.KeyUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _PrintPreviewDialog, Event, new System.Windows.Forms.KeyEventHandler(
                    (object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Removing a handler that was never added still calls TakeHandler with a fresh wrapper.
        /// What TakeHandler returns then decides whether -= changes anything.
        /// </summary>
        [System.Runtime.InteropServices.DispId(532)]
        public void Remove_KeyUp(KeyEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.KeyUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.KeyEventHandler>("KeyUp", _PrintPreviewDialog, Event, new System.Windows.Forms.KeyEventHandler(
                    (object sender, System.Windows.Forms.KeyEventArgs e) => { Event(sender, e); }));
        }
        
        /// <summary>
        /// DispId 533 sits between Remove_KeyUp(KeyEventHandler) at 532 and Remove_KeyUp(IntPtr) at
        /// 534, which keeps one event's methods on contiguous numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(533)]
        public void Add_KeyUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "KeyUp",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }
        
        /// <summary>
        /// Paired with Add_KeyUp(IntPtr, IntPtr). Only FunctionPointer identifies the registration
        /// to withdraw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(534)]
        public void Remove_KeyUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "KeyUp",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// Registers a delegate-based KeyUp callback. The delegate should take (object,
        /// KeyEventArgs), the same shape as KeyDown's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(535)]
        public void Add_KeyUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "KeyUp",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Pass the delegate given to Add_KeyUp(IntPtr, Delegate). The event name must match that
        /// call's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(536)]
        public void Remove_KeyUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "KeyUp",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region Layout
        /// <summary>
        /// Layout is raised while the dialog arranges its child controls, with LayoutEventArgs
        /// naming the affected control and property. Handlers attached here run inside that layout
        /// pass.
        /// </summary>
        [System.Runtime.InteropServices.DispId(537)]
        public void Add_Layout(LayoutEventHandler Event)
        {
            // As in the other managed Add methods, null is skipped, so a wrapper that would call a
            // null Event is never attached.
            if (Event != null)
                _PrintPreviewDialog.Layout += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _PrintPreviewDialog, Event, new System.Windows.Forms.LayoutEventHandler(
                    (object sender, System.Windows.Forms.LayoutEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// The "Layout" literal and the LayoutEventHandler type argument match Add_Layout's. Keep
        /// them in step, because these are what TakeHandler receives alongside Event and the
        /// dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(538)]
        public void Remove_Layout(LayoutEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.Layout -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.LayoutEventHandler>("Layout", _PrintPreviewDialog, Event, new System.Windows.Forms.LayoutEventHandler(
                    (object sender, System.Windows.Forms.LayoutEventArgs e) => { Event(sender, e); }));
        }
        
        /// <summary>
        /// Native Layout callback. The registry is given the name, the dialog and both pointers,
        /// and the dialog's Layout event is not touched here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(539)]
        public void Add_Layout(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "Layout",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Withdraws by FunctionPointer under "Layout", so it must be the pointer passed to
        /// Add_Layout(IntPtr, IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(540)]
        public void Remove_Layout(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "Layout",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate is registered untyped. It should match LayoutEventHandler's (object,
        /// LayoutEventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(541)]
        public void Add_Layout(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "Layout",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Mirrors Add_Layout(IntPtr, Delegate) with the same literal and dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(542)]
        public void Remove_Layout(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "Layout",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region Leave
        /// <summary>
        /// Leave uses plain System.EventHandler, so both the wrapper and the KeepHandler type
        /// argument have the (object, EventArgs) shape. The event is raised when input focus leaves
        /// the dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(543)]
        public void Add_Leave(EventHandler Event)
        {
            // Null is skipped here too, because the wrapper would otherwise invoke a null delegate
            // when focus leaves.
            if (Event != null)
                _PrintPreviewDialog.Leave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Leave", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Uses a fresh wrapper, so removal depends on TakeHandler returning the instance attached
        /// by Add_Leave.
        /// </summary>
        [System.Runtime.InteropServices.DispId(544)]
        public void Remove_Leave(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.Leave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Leave", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }
        
        /// <summary>
        /// Native Leave callback, registered under "Leave" for this dialog alone.
        /// </summary>
        [System.Runtime.InteropServices.DispId(545)]
        public void Add_Leave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "Leave",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Pairs with Add_Leave(IntPtr, IntPtr) by event name, dialog and function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(546)]
        public void Remove_Leave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "Leave",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// A delegate for Leave should take (object, EventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(547)]
        public void Add_Leave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "Leave",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered for "Leave" on this dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(548)]
        public void Remove_Leave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "Leave",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region LostFocus
        /// <summary>
        /// This region has the same shape as Leave's, with the name literal and event accessor
        /// changed. When a region is copied for another event, the literal in every call and the
        /// accessor in both += and -= must change together.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        public void Add_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.LostFocus += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LostFocus", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Same removal path as Remove_Leave, with "LostFocus" as the name given to TakeHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        public void Remove_LostFocus(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.LostFocus -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LostFocus", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }
        
        /// <summary>
        /// Native LostFocus callback. Its DispId 551 continues the run after Remove_Leave(Delegate)
        /// at 548.
        /// </summary>
        [System.Runtime.InteropServices.DispId(551)]
        public void Add_LostFocus(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "LostFocus",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Must use the FunctionPointer passed to Add_LostFocus(IntPtr, IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(552)]
        public void Remove_LostFocus(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "LostFocus",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, EventArgs), like the managed overload's EventHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(553)]
        public void Add_LostFocus(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "LostFocus",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "LostFocus".
        /// </summary>
        [System.Runtime.InteropServices.DispId(554)]
        public void Remove_LostFocus(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "LostFocus",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseClick
        /// <summary>
        /// MouseEventArgs carries Button, Clicks, X and Y in client coordinates. For a single left
        /// click the handler sees MouseButtons.Left and Clicks equal to 1, passed through the
        /// lambda unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(555)]
        public void Add_MouseClick(MouseEventHandler Event)
        {
            // The MouseEventHandler type argument is shared by all six mouse regions whose events
            // carry MouseEventArgs.
            if (Event != null)
                _PrintPreviewDialog.MouseClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Removal follows the same TakeHandler path, keyed by "MouseClick" among the arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(556)]
        public void Remove_MouseClick(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseClick", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseClick callback registered for this dialog. Nothing here inspects the
        /// pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(557)]
        public void Add_MouseClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseClick",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }
        
        /// <summary>
        /// Pairs with Add_MouseClick(IntPtr, IntPtr) through the same name and function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(558)]
        public void Remove_MouseClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseClick",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// A delegate for MouseClick should take (object, MouseEventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(559)]
        public void Add_MouseClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseClick",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "MouseClick".
        /// </summary>
        [System.Runtime.InteropServices.DispId(560)]
        public void Remove_MouseClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseClick",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseDoubleClick
        /// <summary>
        /// MouseDoubleClick shares MouseClick's MouseEventArgs shape. For a double click, e.Clicks
        /// arrives as 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(561)]
        public void Add_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseDoubleClick += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Removal mirrors Add_MouseDoubleClick with the same name and type argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(562)]
        public void Remove_MouseDoubleClick(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseDoubleClick -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDoubleClick", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }
        
        /// <summary>
        /// Native MouseDoubleClick callback. The literal differs from MouseClick's, so the two
        /// registrations stay separate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(563)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseDoubleClick",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Must pass the FunctionPointer used with Add_MouseDoubleClick(IntPtr, IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(564)]
        public void Remove_MouseDoubleClick(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseDoubleClick",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, MouseEventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(565)]
        public void Add_MouseDoubleClick(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseDoubleClick",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "MouseDoubleClick".
        /// </summary>
        [System.Runtime.InteropServices.DispId(566)]
        public void Remove_MouseDoubleClick(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseDoubleClick",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseCaptureChanged
        /// <summary>
        /// MouseCaptureChanged carries only EventArgs, so the forwarded handler learns that capture
        /// changed but receives no details about it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(567)]
        public void Add_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseCaptureChanged += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseCaptureChanged", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Same TakeHandler-based removal, using System.EventHandler as the type argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(568)]
        public void Remove_MouseCaptureChanged(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseCaptureChanged -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseCaptureChanged", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseCaptureChanged callback under its own name literal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(569)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseCaptureChanged",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }
        
        /// <summary>
        /// Pairs with Add_MouseCaptureChanged(IntPtr, IntPtr) by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(570)]
        public void Remove_MouseCaptureChanged(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseCaptureChanged",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, EventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(571)]
        public void Add_MouseCaptureChanged(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseCaptureChanged",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "MouseCaptureChanged".
        /// </summary>
        [System.Runtime.InteropServices.DispId(572)]
        public void Remove_MouseCaptureChanged(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseCaptureChanged",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseDown
        /// <summary>
        /// MouseDown reports the pressed button in e.Button, for example MouseButtons.Right for a
        /// right press. The wrapper forwards it without change.
        /// </summary>
        [System.Runtime.InteropServices.DispId(573)]
        public void Add_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseDown += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Removal relies on TakeHandler returning the wrapper attached by Add_MouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(574)]
        public void Remove_MouseDown(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseDown -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseDown", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseDown callback. The registry receives "MouseDown", the dialog and both
        /// pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(575)]
        public void Add_MouseDown(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseDown",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Must pass the FunctionPointer given to Add_MouseDown(IntPtr, IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(576)]
        public void Remove_MouseDown(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseDown",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, MouseEventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(577)]
        public void Add_MouseDown(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseDown",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "MouseDown".
        /// </summary>
        [System.Runtime.InteropServices.DispId(578)]
        public void Remove_MouseDown(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseDown",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseEnter
        /// <summary>
        /// MouseEnter carries only EventArgs, so the System.EventHandler shape is used here rather
        /// than MouseEventHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(579)]
        public void Add_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseEnter += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseEnter", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Same removal path as the other EventHandler regions, keyed by "MouseEnter".
        /// </summary>
        [System.Runtime.InteropServices.DispId(580)]
        public void Remove_MouseEnter(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseEnter -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseEnter", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseEnter callback registered for this dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(581)]
        public void Add_MouseEnter(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseEnter",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }
        
        /// <summary>
        /// Pairs with Add_MouseEnter(IntPtr, IntPtr) by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(582)]
        public void Remove_MouseEnter(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseEnter",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, EventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(583)]
        public void Add_MouseEnter(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseEnter",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "MouseEnter".
        /// </summary>
        [System.Runtime.InteropServices.DispId(584)]
        public void Remove_MouseEnter(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseEnter",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseLeave
        /// <summary>
        /// MouseLeave is the EventHandler counterpart of MouseEnter. Its wrapper and type argument
        /// have the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispId(585)]
        public void Add_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseLeave += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseLeave", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Removal mirrors Add_MouseLeave with the "MouseLeave" literal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(586)]
        public void Remove_MouseLeave(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseLeave -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseLeave", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseLeave callback under its own name literal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(587)]
        public void Add_MouseLeave(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseLeave",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Must pass the FunctionPointer given to Add_MouseLeave(IntPtr, IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(588)]
        public void Remove_MouseLeave(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseLeave",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, EventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(589)]
        public void Add_MouseLeave(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseLeave",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "MouseLeave".
        /// </summary>
        [System.Runtime.InteropServices.DispId(590)]
        public void Remove_MouseLeave(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseLeave",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseHover
        /// <summary>
        /// MouseHover carries only EventArgs, so the handler gets no pointer position from e.
        /// </summary>
        [System.Runtime.InteropServices.DispId(591)]
        public void Add_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseHover += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("MouseHover", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Same TakeHandler-based removal, keyed by "MouseHover".
        /// </summary>
        [System.Runtime.InteropServices.DispId(592)]
        public void Remove_MouseHover(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseHover -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("MouseHover", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseHover callback registered for this dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(593)]
        public void Add_MouseHover(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseHover",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }
        
        /// <summary>
        /// Pairs with Add_MouseHover(IntPtr, IntPtr) by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(594)]
        public void Remove_MouseHover(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseHover",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, EventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(595)]
        public void Add_MouseHover(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseHover",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "MouseHover".
        /// </summary>
        [System.Runtime.InteropServices.DispId(596)]
        public void Remove_MouseHover(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseHover",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseMove
        /// <summary>
        /// MouseMove is raised for each reported pointer movement, with X and Y in client
        /// coordinates. The wrapper adds one extra delegate call to every one of those events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(597)]
        public void Add_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseMove += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Removal mirrors Add_MouseMove with the same name and type argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(598)]
        public void Remove_MouseMove(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseMove -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseMove", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseMove callback. The registry receives the name, the dialog and both pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(599)]
        public void Add_MouseMove(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseMove",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Must pass the FunctionPointer given to Add_MouseMove(IntPtr, IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(600)]
        public void Remove_MouseMove(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseMove",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, MouseEventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(601)]
        public void Add_MouseMove(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseMove",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// Withdraws the delegate registered under "MouseMove".
        /// </summary>
        [System.Runtime.InteropServices.DispId(602)]
        public void Remove_MouseMove(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseMove",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseUp
        /// <summary>
        /// MouseUp reports the released button in e.Button. It pairs with MouseDown for the same
        /// button.
        /// </summary>
        [System.Runtime.InteropServices.DispId(603)]
        public void Add_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseUp += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Removal relies on TakeHandler returning the wrapper attached by Add_MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispId(604)]
        public void Remove_MouseUp(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseUp -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseUp", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseUp callback under its own name literal.
        /// </summary>
        [System.Runtime.InteropServices.DispId(605)]
        public void Add_MouseUp(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseUp",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Pairs with Add_MouseUp(IntPtr, IntPtr) by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(606)]
        public void Remove_MouseUp(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseUp",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, MouseEventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(607)]
        public void Add_MouseUp(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseUp",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }
        
        /// <summary>
        /// Withdraws the delegate registered under "MouseUp".
        /// </summary>
        [System.Runtime.InteropServices.DispId(608)]
        public void Remove_MouseUp(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseUp",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region MouseWheel
        /// <summary>
        /// On a standard wheel, e.Delta arrives as a signed multiple of 120. One notch away from
        /// the user is +120 and one notch toward the user is -120, and the lambda passes that value
        /// through untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(609)]
        public void Add_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseWheel += ClrEventCallbacks.Instance.KeepHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Same removal path as the other MouseEventHandler regions, keyed by "MouseWheel".
        /// </summary>
        [System.Runtime.InteropServices.DispId(610)]
        public void Remove_MouseWheel(MouseEventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.MouseWheel -= ClrEventCallbacks.Instance.TakeHandler<System.Windows.Forms.MouseEventHandler>("MouseWheel", _PrintPreviewDialog, Event, new System.Windows.Forms.MouseEventHandler(
                    (object sender, System.Windows.Forms.MouseEventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native MouseWheel callback registered for this dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispId(611)]
        public void Add_MouseWheel(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseWheel",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }

        /// <summary>
        /// Must pass the FunctionPointer given to Add_MouseWheel(IntPtr, IntPtr).
        /// </summary>
        [System.Runtime.InteropServices.DispId(612)]
        public void Remove_MouseWheel(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseWheel",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, MouseEventArgs) to read Delta.
        /// </summary>
        [System.Runtime.InteropServices.DispId(613)]
        public void Add_MouseWheel(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "MouseWheel",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }
        
        /// <summary>
        /// Withdraws the delegate registered under "MouseWheel".
        /// </summary>
        [System.Runtime.InteropServices.DispId(614)]
        public void Remove_MouseWheel(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "MouseWheel",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #region Move
        /// <summary>
        /// Move carries only EventArgs and is raised when the dialog's Location changes. The
        /// handler reads the new position from sender, not from e.
        /// </summary>
        [System.Runtime.InteropServices.DispId(615)]
        public void Add_Move(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.Move += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Move", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }

        /// <summary>
        /// Removal mirrors Add_Move with the "Move" literal and the EventHandler type argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(616)]
        public void Remove_Move(EventHandler Event)
        {
            if (Event != null)
                _PrintPreviewDialog.Move -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Move", _PrintPreviewDialog, Event, new System.EventHandler(
                    (object sender, System.EventArgs e) => { Event(sender, e); }));
        }
                
        /// <summary>
        /// Native Move callback. The registry receives "Move", the dialog and both pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(617)]
        public void Add_Move(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "Move",
                _PrintPreviewDialog,
                DelphiObject,
                FunctionPointer);
        }
        
        /// <summary>
        /// Pairs with Add_Move(IntPtr, IntPtr) by function pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(618)]
        public void Remove_Move(IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "Move",
                _PrintPreviewDialog,
                FunctionPointer);
        }

        /// <summary>
        /// The delegate should take (object, EventArgs).
        /// </summary>
        [System.Runtime.InteropServices.DispId(619)]
        public void Add_Move(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack(
                "Move",
                _PrintPreviewDialog,
                DelphiObject,
                ADelegate);
        }

        /// <summary>
        /// DispId 620 ends the consecutive run that began at 520 with Remove_KeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(620)]
        public void Remove_Move(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                "Move",
                _PrintPreviewDialog,
                ADelegate);
        }
        #endregion
        #endregion
    }
}
